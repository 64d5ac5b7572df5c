// Stand-in for the Unity engine: a game object that starts its components, and a log to stdout.
using System;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour { }

    public class GameObject
    {
        public string name;

        public GameObject(string name) => this.name = name;

        // The engine sends a new component Start, found by name since a plugin's Start is private.
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T();
            typeof(T).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
}

// Imported by the plugin, nothing of it used: one type lets the import resolve.
namespace UnityEngine.Networking
{
    class NetworkingImport { }
}
