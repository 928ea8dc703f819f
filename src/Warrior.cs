/*
 * Enumerates the twelve warrior kinds, from Karate through Crossbow.
 */
using UnityEngine;

public enum Warrior { Karate, Ninja, Brute, Sorceress, Knight, Mage, Archer, TwoHanded, Swordsman, Spearman, Hammer, Crossbow }
