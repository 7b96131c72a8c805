// Stand-in for Unity's UnityEngine core (GameObject, components, messages, time, input, prefs).
// Only what src/ and the host call; the frame loop itself is in Engine.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityStandIn;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation, Transform parent = null)
        {
            GameObject go = Engine.Clone(original, parent);
            go.transform.position = position;
            go.transform.rotation = rotation;
            return go;
        }
        public static void Destroy(Object obj)
        {
            // A component leaves its object's list at once here, while Unity destroys it only
            // after the current Update loop.
            if (obj is GameObject go) Engine.Remove(go);
            else if (obj is Component c) c.gameObject.components.Remove(c);
        }
        public static void DontDestroyOnLoad(Object obj)
        {
            GameObject go = obj as GameObject ?? (obj as Component)?.gameObject;
            if (go != null) go.kept = true;
        }
        public override string ToString() => name;
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool kept, destroyed, prefab;
        public Transform transform;
        public string tag = "Untagged";
        public bool activeSelf { get; private set; } = true;
        public bool activeInHierarchy => activeSelf && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public GameObject(string name = "New Game Object")
        {
            this.name = name;
            transform = new Transform();
            transform.gameObject = this;
            components.Add(transform);
            Engine.Add(this);
        }

        /// <summary>
        /// Only the flag changes; Unity would also send OnEnable or OnDisable to the object's
        /// scripts.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = this;
            if (c is Transform t)
            {
                t.parent = transform.parent;
                t.children.AddRange(transform.children);
                foreach (Transform child in t.children) child.parent = t;
                if (t.parent != null) t.parent.children[t.parent.children.IndexOf(transform)] = t;
                components[components.IndexOf(transform)] = t;
                transform = t;
                return t;
            }
            components.Add(c);
            Engine.Defaults(c);
            if (!prefab) Engine.Send(c, "Awake");
            return c;
        }

        public T GetComponent<T>() => (T)(object)components.FirstOrDefault(c => c is T);
        public T[] GetComponents<T>() => components.OfType<T>().ToArray();
        public T[] GetComponentsInChildren<T>() =>
            GetComponents<T>().Concat(transform.children.SelectMany(c => c.gameObject.GetComponentsInChildren<T>())).ToArray();

        public static GameObject Find(string name) => Engine.Active().FirstOrDefault(g => g.name == name);
        public static GameObject FindGameObjectWithTag(string tag) => Engine.Active().FirstOrDefault(g => g.tag == tag);
    }

    public class Component : Object
    {
        [NonSerialized] public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
        public bool isActiveAndEnabled => enabled && gameObject.activeInHierarchy;
    }

    public class MonoBehaviour : Behaviour
    {
        [NonSerialized] internal bool started;
        [NonSerialized] internal readonly List<Engine.Routine> routines = new List<Engine.Routine>();

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var r = new Engine.Routine { owner = this, body = routine };
            routines.Add(r);
            Engine.Step(r);
            return new Coroutine();
        }
    }

    public class Coroutine { }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }

    public class Transform : Component
    {
        [NonSerialized] public Transform parent;
        [NonSerialized] internal readonly List<Transform> children = new List<Transform>();
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;
        public Vector3 localScale = new Vector3(1, 1, 1);
        public int childCount => children.Count;
        public Transform GetChild(int index) => children[index];

        public void SetParent(Transform p)
        {
            parent?.children.Remove(this);
            parent = p;
            p?.children.Add(this);
        }
        public void SetAsLastSibling()
        {
            if (parent == null) return;
            parent.children.Remove(this);
            parent.children.Add(this);
        }
    }

    public class RectTransform : Transform { }

    public class Camera : Behaviour
    {
        /// <summary>The first enabled camera tagged MainCamera on an active object.</summary>
        public static Camera main => Engine.Active().Where(g => g.tag == "MainCamera")
            .Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null && c.enabled);
    }

    public class Canvas : Behaviour { }

    public class Sprite : Object { }

    public class AudioSource : Behaviour
    {
        public float time;
        public int playCount;
        /// <summary>
        /// No sound plays in this stub; Play only counts the calls, and SetScheduledEndTime does
        /// nothing.
        /// </summary>
        public void Play() => playCount++;
        public void SetScheduledEndTime(double time) { }
    }

    public static class AudioSettings
    {
        /// <summary>
        /// Here the audio clock is just the frame time, while Unity's dspTime comes from the audio
        /// system.
        /// </summary>
        public static double dspTime => Time.time;
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z = 0) { this.x = x; this.y = y; this.z = z; }
        public override string ToString() => $"({x:0.0}, {y:0.0}, {z:0.0})";
    }

    public struct Quaternion
    {
        public float x, y, z, w;
        public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
        public static Quaternion identity => new Quaternion(0, 0, 0, 1);

        /// <summary>A turn of the given degrees about the y axis only, which is all the scenes use.</summary>
        public static Quaternion Euler(float x, float y, float z)
        {
            double half = y * Math.PI / 360;
            return new Quaternion(0, (float)Math.Sin(half), 0, (float)Math.Cos(half));
        }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a = 1) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color green => new Color(0, 1, 0);
        public static Color red => new Color(1, 0, 0);
        public static Color white => new Color(1, 1, 1);
        public static bool operator ==(Color p, Color q) => p.r == q.r && p.g == q.g && p.b == q.b && p.a == q.a;
        public static bool operator !=(Color p, Color q) => !(p == q);
        public override bool Equals(object o) => o is Color c && c == this;
        public override int GetHashCode() => (r, g, b, a).GetHashCode();
        public override string ToString() => this == green ? "green" : this == red ? "red" : this == white ? "white" : $"({r}, {g}, {b}, {a})";
    }

    public static class Time
    {
        public static float time { get; internal set; }
    }

    public static class Random
    {
        internal static System.Random source = new System.Random();
        /// <summary>The maximum is excluded, as in Unity.</summary>
        public static int Range(int min, int max) => max <= min ? min : source.Next(min, max);
        public static float Range(float min, float max) => min + (float)source.NextDouble() * (max - min);
    }

    public static class Input
    {
        public static string inputString { get; set; } = "";
    }

    public static class Debug
    {
        public static void Log(object message) => Engine.Print(message?.ToString());
        public static void LogWarning(object message) => Engine.Print("warning: " + message);
        public static void LogError(object message) => Engine.Print("error: " + message);
        public static void LogException(Exception e) => Engine.Print($"exception: {e.GetType().Name} in {e.TargetSite?.DeclaringType?.Name}.{e.TargetSite?.Name}: {e.Message}");
    }

    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, string> values = new Dictionary<string, string>();
        public static void SetString(string key, string value) => values[key] = value;
        public static string GetString(string key, string defaultValue = "") => values.TryGetValue(key, out var v) ? v : defaultValue;
        /// <summary>
        /// Values live only in memory for the run; Unity writes them to disk.
        /// </summary>
        public static void Save() { }
    }

    public static class Application
    {
        /// <summary>Loads the scene at the end of the frame, as Unity does.</summary>
        public static void LoadLevel(string name) => Engine.pendingScene = name;
    }

    public static class Resources
    {
        public static Object Load(string path) => Engine.Prefabs.TryGetValue(path, out var go) ? go : null;
        public static T Load<T>(string path) where T : Object => Load(path) as T;
    }

    public enum TouchScreenKeyboardType { Default }

    public class TouchScreenKeyboard
    {
        public enum Status { Visible, Done, Canceled, LostFocus }
        public string text = "";
        public Status status = Status.Visible;
        public static int openCount;
        public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType type = TouchScreenKeyboardType.Default)
        {
            openCount++;
            return new TouchScreenKeyboard { text = text };
        }
    }
}
