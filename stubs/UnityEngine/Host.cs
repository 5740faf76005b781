// The host's part of the stand-in engine: not an engine type. The example and the tests call it
// to run frames, press buttons and keys, read what Application recorded, and clear it all.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<Object> destroyQueue = new List<Object>();
        internal static int frameCount;
        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();

        /// <summary>What Debug.LogError logged, and the exceptions that scripts threw: like the
        /// engine, the frame goes on with the next script.</summary>
        public static readonly List<string> Errors = new List<string>();

        /// <summary>What GUI.DrawTexture drew in the last frame's OnGUI: the rect and colour of each draw.</summary>
        public static readonly List<(Rect rect, Color color)> Drawn = new List<(Rect, Color)>();

        /// <summary>The level that Application.LoadLevel loaded last, or null.</summary>
        public static string LoadedLevel { get; internal set; }
        public static bool QuitCalled { get; internal set; }

        /// <summary>A GameObject kept out of the scene: its behaviours run only in its copies.</summary>
        public static GameObject Prefab(string name) { return new GameObject(name, false); }

        public static void Press(string button) { Input.Press(button); }
        public static void Release(string button) { Input.Release(button); }
        public static void Press(KeyCode key) { Input.Press(key.ToString()); }
        public static void Release(KeyCode key) { Input.Release(key.ToString()); }

        /// <summary>Runs frames of the given length until the given time has passed.</summary>
        public static void Run(float seconds, float frame = 1 / 60f)
        {
            for (float end = Time.time + seconds - frame / 2; Time.time < end;) Frame(frame);
        }

        /// <summary>One frame: time, FixedUpdate, Update, coroutines, LateUpdate, OnGUI, then the destroyed go.</summary>
        public static void Frame(float seconds = 1 / 60f)
        {
            frameCount++;
            Time.deltaTime = seconds;
            Time.time += seconds;
            Input.NextFrame();
            foreach (GameObject go in objects.ToArray())
                foreach (Component c in go.components.ToArray())
                    if (c is AudioSource a) a.Advance(seconds);
                    else if (c is Rigidbody r) go.transform.position += r.velocity * seconds;
            List<MonoBehaviour> live = Behaviours();
            foreach (MonoBehaviour b in live)
                if (!b.started && b)
                {
                    b.started = true;
                    if (Call(b, "Start") is IEnumerator routine) b.StartCoroutine(routine);
                }
            Each(live, "FixedUpdate");
            Each(live, "Update");
            foreach (Coroutine co in coroutines.ToArray())
                if (co.Ready) co.Step();
            coroutines.RemoveAll(co => co.done);
            Each(live, "LateUpdate");
            Drawn.Clear();
            GUI.color = Color.white;
            Each(live, "OnGUI");
            foreach (Object o in destroyQueue.ToArray())
            {
                o.destroyed = true;
                if (o is Component c) c.gameObject.components.Remove(c);
            }
            destroyQueue.Clear();
            objects.RemoveAll(go => go.destroyed);
            coroutines.RemoveAll(co => co.OwnerGone);
        }

        /// <summary>Empties the scene and the records, and sets time and input back to the start.</summary>
        public static void Reset()
        {
            foreach (GameObject go in objects) go.destroyed = true;
            objects.Clear();
            coroutines.Clear();
            destroyQueue.Clear();
            Errors.Clear();
            Drawn.Clear();
            frameCount = 0;
            Time.time = Time.deltaTime = 0;
            Input.Clear();
            LoadedLevel = null;
            QuitCalled = false;
            RenderSettings.skybox = null;
            RenderSettings.ambientLight = default(Color);
            Screen.showCursor = true;
        }

        internal static void LoadLevel(string level)
        {
            LoadedLevel = level;
            foreach (GameObject go in objects) if (!go.keptOnLoad) destroyQueue.Add(go);
        }

        internal static IEnumerable<Collider> Colliders()
        {
            foreach (GameObject go in objects.ToArray())
                foreach (Component c in go.components)
                    if (c is Collider col && col) yield return col;
        }

        static List<MonoBehaviour> Behaviours()
        {
            var list = new List<MonoBehaviour>();
            foreach (GameObject go in objects.ToArray())
                foreach (Component c in go.components) if (c is MonoBehaviour b) list.Add(b);
            return list;
        }

        static void Each(List<MonoBehaviour> live, string message)
        {
            foreach (MonoBehaviour b in live)
                if (b && b.enabled) Call(b, message);
        }

        static object Call(MonoBehaviour b, string name)
        {
            MethodInfo m = FindMethod(b.GetType(), name, 0);
            try { return m?.Invoke(b, null); }
            catch (TargetInvocationException e) { Debug.LogError(e.InnerException); return null; }
        }

        internal static MethodInfo FindMethod(Type type, string name, int parameters)
        {
            if (!methods.TryGetValue((type, name, parameters), out MethodInfo m))
            {
                for (Type t = type; m == null && t != null; t = t.BaseType)
                    foreach (MethodInfo candidate in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (candidate.Name == name && candidate.GetParameters().Length == parameters) { m = candidate; break; }
                methods[(type, name, parameters)] = m;
            }
            return m;
        }
    }
}
