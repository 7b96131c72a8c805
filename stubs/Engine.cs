// Stand-in for Unity's player loop: the scene's objects, Awake/Start/Update, coroutines,
// Instantiate, scene loads and the console. The host (example/) drives it a frame at a time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UnityStandIn
{
    public static class Engine
    {
        internal class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public float resumeAt;
            public int resumeFrame;
        }

        static readonly List<GameObject> objects = new List<GameObject>();
        internal static string pendingScene;
        static int frame;

        public static float TimeStep = 0.1f;
        /// <summary>One builder a scene name; Application.LoadLevel runs it.</summary>
        public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();
        /// <summary>What Resources.Load finds.</summary>
        public static readonly Dictionary<string, GameObject> Prefabs = new Dictionary<string, GameObject>();
        /// <summary>Every console line since the last Reset.</summary>
        public static readonly List<string> Log = new List<string>();
        public static event Action<string> Output;
        public static string Scene { get; private set; }

        public static IReadOnlyList<GameObject> Objects => objects;

        internal static void Add(GameObject go) => objects.Add(go);

        internal static IEnumerable<GameObject> Active() => objects.Where(g => g.activeInHierarchy).ToList();

        internal static void Print(string line)
        {
            Log.Add(line);
            Output?.Invoke(line);
        }

        internal static void Remove(GameObject go)
        {
            go.transform.SetParent(null);
            Destroyed(go);
        }

        static void Destroyed(GameObject go)
        {
            foreach (Transform child in go.transform.children) Destroyed(child.gameObject);
            go.destroyed = true;
            objects.Remove(go);
        }

        /// <summary>Takes an object and its children out of the scene and keeps it as a prefab.</summary>
        public static GameObject MakePrefab(string path, GameObject go)
        {
            foreach (GameObject g in go.GetComponentsInChildren<Transform>().Select(t => t.gameObject))
            {
                g.prefab = true;
                objects.Remove(g);
            }
            Prefabs[path] = go;
            return go;
        }

        /// <summary>Copies an object with its children; references inside the copy point into the copy.</summary>
        internal static GameObject Clone(GameObject original, Transform parent)
        {
            var map = new Dictionary<object, object>();
            GameObject copy = CloneTree(original, map);
            copy.name = original.name + "(Clone)";
            copy.transform.SetParent(parent);
            foreach (var pair in map.ToList())
                if (pair.Key is Component from) CopyFields(from, (Component)pair.Value, map);
            // Awake is sent to every copied script here, even on an inactive copy, unlike Unity,
            // which waits until such an object is activated.
            foreach (var c in map.Values.OfType<Component>().ToList())
                if (!(c is Transform)) Send(c, "Awake");
            return copy;
        }

        static GameObject CloneTree(GameObject original, Dictionary<object, object> map)
        {
            var copy = new GameObject(original.name) { tag = original.tag };
            copy.SetActive(original.activeSelf);
            map[original] = copy;
            copy.prefab = true; // no Awake until the fields are copied
            foreach (Component c in original.components)
            {
                map[c] = c.GetType() == typeof(Transform) ? copy.transform : copy.AddComponent(c.GetType());
            }
            copy.prefab = false;
            foreach (Transform child in original.transform.children)
                CloneTree(child.gameObject, map).transform.SetParent(copy.transform);
            return copy;
        }

        static void CopyFields(Component from, Component to, Dictionary<object, object> map)
        {
            for (Type t = from.GetType(); t != typeof(Object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsNotSerialized || f.IsInitOnly || (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null)) continue;
                    f.SetValue(to, Remap(f.GetValue(from), map));
                }
        }

        static object Remap(object value, Dictionary<object, object> map)
        {
            if (value != null && map.TryGetValue(value, out var mapped)) return mapped;
            if (value is Array a)
            {
                var copy = (Array)a.Clone();
                for (int i = 0; i < a.Length; i++) copy.SetValue(Remap(a.GetValue(i), map), i);
                return copy;
            }
            if (value is IList list && value.GetType().IsGenericType)
            {
                var copy = (IList)Activator.CreateInstance(value.GetType());
                foreach (var item in list) copy.Add(Remap(item, map));
                return copy;
            }
            return value;
        }

        /// <summary>Unity's serializer gives a new script "" for its public strings and empty lists and arrays.</summary>
        internal static void Defaults(Component c)
        {
            foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                if (f.IsNotSerialized || f.IsInitOnly || f.GetValue(c) != null) continue;
                if (f.FieldType == typeof(string)) f.SetValue(c, "");
                else if (f.FieldType.IsArray) f.SetValue(c, Array.CreateInstance(f.FieldType.GetElementType(), 0));
                else if (f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(List<>)) f.SetValue(c, Activator.CreateInstance(f.FieldType));
            }
        }

        /// <summary>Calls a script's message by name if it has one, logging what it throws.</summary>
        public static object Send(Component c, string message, params object[] args)
        {
            MethodInfo m = Find(c.GetType(), message, args.Length);
            if (m == null) return null;
            try
            {
                return m.Invoke(c, m.GetParameters().Length == 0 ? null : args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
                return null;
            }
        }

        /// <summary>Calls the message on every script of every active object, as SendMessage to all would.</summary>
        public static void SendToAll(string message, params object[] args)
        {
            foreach (GameObject go in Active())
                foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToList())
                    Send(mb, message, args);
        }

        internal static MethodInfo Find(Type type, string name, int argCount)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                var ms = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .Where(m => m.Name == name).ToList();
                var m = ms.FirstOrDefault(x => x.GetParameters().Length == argCount) ?? ms.FirstOrDefault(x => x.GetParameters().Length == 0);
                if (m != null) return m;
            }
            return null;
        }

        internal static void Step(Routine r)
        {
            bool more;
            try
            {
                more = r.body.MoveNext();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                more = false;
            }
            if (!more)
            {
                r.owner.routines.Remove(r);
                return;
            }
            r.resumeFrame = frame + 1;
            // Only WaitForSeconds delays by time; any other yielded value, including another
            // coroutine, resumes on the next frame, unlike Unity, which waits for a yielded
            // coroutine to finish.
            r.resumeAt = r.body.Current is WaitForSeconds w ? Time.time + w.seconds : Time.time;
        }

        /// <summary>Runs one frame: Photon's loop, Start for scripts that are newly on, Update, coroutines, then a pending scene load.</summary>
        public static void Frame()
        {
            frame++;
            // Time.time grows by the fixed TimeStep, 0.1 by default, each frame, unlike Unity,
            // where it follows real elapsed time.
            Time.time += TimeStep;
            PhotonNetwork.Service();
            foreach (MonoBehaviour mb in Running())
                if (!mb.started)
                {
                    mb.started = true;
                    Send(mb, "Start");
                }
            foreach (MonoBehaviour mb in Running())
                if (mb.started) Send(mb, "Update");
            foreach (MonoBehaviour mb in Running())
                foreach (Routine r in mb.routines.ToList())
                    if (frame >= r.resumeFrame && Time.time >= r.resumeAt) Step(r);
            if (pendingScene != null)
            {
                string name = pendingScene;
                pendingScene = null;
                Load(name);
            }
        }

        static List<MonoBehaviour> Running() =>
            Active().SelectMany(g => g.components.OfType<MonoBehaviour>().Where(m => m.enabled)).ToList();

        /// <summary>Destroys every object not kept and runs the scene's builder.</summary>
        public static void Load(string name)
        {
            if (!Scenes.TryGetValue(name, out Action build))
            {
                Print($"scene '{name}' is not in this build; staying in '{Scene}'");
                return;
            }
            foreach (GameObject go in objects.Where(g => g.transform.parent == null && !g.kept).ToList()) Remove(go);
            Scene = name;
            Print($"== scene {name}");
            build();
        }

        /// <summary>Forgets every object, prefab, preference, time and network state.</summary>
        public static void Reset()
        {
            objects.Clear();
            Prefabs.Clear();
            Log.Clear();
            Output = null;
            PlayerPrefs.values.Clear();
            Input.inputString = "";
            Time.time = 0;
            frame = 0;
            pendingScene = null;
            Scene = null;
            TouchScreenKeyboard.openCount = 0;
            PhotonNetwork.Reset();
            UnityEngine.Networking.NetworkServer.active = false;
        }
    }
}
