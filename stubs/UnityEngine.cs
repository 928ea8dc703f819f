// Stand-in for the Unity engine, which cannot run here: only what the game's scripts use and what
// the engine's part needs (creating objects, starting their scripts, player prefs kept in memory).
using System.Collections.Generic;
using System.Reflection;

#pragma warning disable CS0660, CS0661
namespace UnityEngine
{
    public class Object
    {
        bool destroyed;

        // Set by DontDestroyOnLoad: the object is kept across scene loads.
        public bool keptAcrossLoads { get; private set; }

        public static void DestroyImmediate(Object obj)
        {
            obj.destroyed = true;
        }

        public static void DontDestroyOnLoad(Object target)
        {
            target.keptAcrossLoads = true;
        }

        // As in Unity, a destroyed object compares equal to null.
        public static bool operator ==(Object a, Object b)
        {
            if (a is null || b is null) return (a is null || a.destroyed) && (b is null || b.destroyed);
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        // Calls the named method, private ones too, on each of the object's components.
        public void SendMessage(string methodName)
        {
            foreach (var component in components.ToArray())
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
    }

    public class MonoBehaviour : Component { }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key) => ints.TryGetValue(key, out var value) ? value : 0;

        public static void SetInt(string key, int value) => ints[key] = value;
    }
}

namespace UnityEngine.UI { }

namespace UnityEngine.SceneManagement { }
