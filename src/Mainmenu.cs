/*
 * Static interstitial state shared across scripts: an attempt counter and a flag.
 */
using UnityEngine;

public class Mainmenu : MonoBehaviour
{
    public static int adAttempts;
    public static bool alternateAd;
}
