// Stand-in for the Unity engine and the native ads and billing SDK, which are not rebuilt here.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        internal readonly List<Component> Components = new List<Component>();

        public T AddComponent<T>() where T : Component, new()
        {
            // Awake is not run here, unlike Unity, which calls it during AddComponent on an active
            // object.
            T component = new T();
            component.gameObject = this;
            Components.Add(component);
            return component;
        }

        public void SendMessage(string methodName)
        {
            foreach (Component component in Components)
            {
                MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                // A message that no component handles passes silently here; Unity by default logs
                // an error for it.
                if (method != null) method.Invoke(component, null);
            }
        }
    }

    public class Component
    {
        public GameObject gameObject;

        public T GetComponent<T>() where T : Component
        {
            foreach (Component component in gameObject.Components)
            {
                if (component is T found) return found;
            }
            return null;
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class RectTransform : Component
    {
    }

    public class Sprite
    {
    }

    public enum ScreenOrientation
    {
        Portrait,
        LandscapeLeft,
        LandscapeRight
    }

    public enum NetworkReachability
    {
        NotReachable,
        ReachableViaLocalAreaNetwork
    }

    public static class Application
    {
        /// <summary>
        /// Writable here; in Unity this property is read-only.
        /// </summary>
        public static NetworkReachability internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
    }

    public static class Screen
    {
        public static float dpi;
    }

    public static class Time
    {
        public static float timeScale = 1f;
    }

    public static class Debug
    {
        public static void LogFormat(string format, params object[] args)
        {
            Console.WriteLine(format, args);
        }
    }

    // Records each SDK call; no purchase completes.
    public class AndroidJavaClass : IDisposable
    {
        public static List<string> Calls = new List<string>();
        private readonly string className;

        public AndroidJavaClass(string className)
        {
            this.className = className;
        }

        public void CallStatic(string methodName, params object[] args)
        {
            string call = className + "." + methodName + "(" + string.Join(", ", args) + ")";
            Calls.Add(call);
            Console.WriteLine(call);
        }

        public void Dispose() { }
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Sprite sprite;
    }
}
