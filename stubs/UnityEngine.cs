// A plain stand-in for Unity and its sign-in and analytics services.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Component
    {
        public Transform transform;

        public void SendMessage(string methodName)
        {
            // Unlike Unity, which calls the method on every script of the GameObject, this calls
            // only a non-public method of this component and throws if there is none.
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
        }
    }

    public class Transform : Component
    {
        public Transform parent;
        List<Component> componentsInChildren = new List<Component>();

        public Transform root { get { return parent == null ? this : parent.root; } }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.transform = this;
            for (Transform holder = this; holder != null; holder = holder.parent)
            {
                holder.componentsInChildren.Add(component);
            }
            return component;
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive) { return componentsInChildren.OfType<T>().ToArray(); }
    }

    public class MonoBehaviour : Component { public bool enabled = true; }

    public class Rigidbody2D : Component { public bool isKinematic; }

    public class AudioSource { public bool mute; }

    public class Animator : MonoBehaviour
    {
        Dictionary<string, bool> values = new Dictionary<string, bool>();

        public bool GetBool(string name) { return values.ContainsKey(name) && values[name]; }

        public void SetBool(string name, bool value) { values[name] = value; }
    }

    public class CanvasRenderer
    {
        public float alpha = 1;

        public void SetAlpha(float value) { alpha = value; }
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, int> values = new Dictionary<string, int>();

        public static bool HasKey(string key) { return values.ContainsKey(key); }

        /// <summary>
        /// Throws for a missing key, unlike Unity, which returns 0.
        /// </summary>
        public static int GetInt(string key) { return values[key]; }

        public static void SetInt(string key, int value) { values[key] = value; }
    }

    public static class Application
    {
        public static string loadedLevelName;

        public static void Quit() { Console.WriteLine("Quit"); }

        public static void LoadLevel(string name)
        {
            loadedLevelName = name;
            Console.WriteLine("LoadLevel " + name);
        }
    }

    public class LocalUser
    {
        public bool authenticated;

        public void Authenticate(Action<bool> callback)
        {
            Console.WriteLine("Authenticate");
            authenticated = true;
            callback(true);
        }
    }

    public static class Social
    {
        public static LocalUser localUser = new LocalUser();

        public static void ShowAchievementsUI() { Console.WriteLine("ShowAchievementsUI"); }
    }
}

namespace UnityEngine.UI
{
    public class Toggle { public bool isOn; }

    public class Image : MonoBehaviour
    {
        public CanvasRenderer canvasRenderer = new CanvasRenderer();

        /// <summary>
        /// Sets alpha at once and ignores duration and time scale, unlike Unity's gradual fade.
        /// </summary>
        public void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale) { canvasRenderer.alpha = alpha; }
    }
}

namespace UnityEngine.Cloud.Analytics
{
    public static class UnityAnalytics
    {
        public static void StartSDK(string projectId) { Console.WriteLine("StartSDK " + projectId); }
    }
}
