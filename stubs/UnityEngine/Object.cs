// Stand-in for the game engine's object model (Object, GameObject, Component, Behaviour,
// MonoBehaviour, Transform): just what the scripts in src/ call. Not the engine itself.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        internal virtual bool Alive { get { return !destroyed; } }

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = ReferenceEquals(a, null) || !a.Alive, bNull = ReferenceEquals(b, null) || !b.Alive;
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return o != null; }
        public override bool Equals(object other) { return other is Object o ? this == o : other == null && !Alive; }
        public override int GetHashCode() { return base.GetHashCode(); }

        public static void Destroy(Object obj) { if (obj) Host.destroyQueue.Add(obj); }

        public static void DontDestroyOnLoad(Object obj)
        {
            GameObject go = obj as GameObject ?? (obj as Component)?.gameObject;
            if (go) go.keptOnLoad = true;
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject source = original as GameObject ?? ((Component)original).gameObject;
            GameObject copy = new GameObject(source.name + "(Clone)", false) { tag = source.tag };
            var map = new Dictionary<object, object> { { source, copy } };
            // Each component is copied with MemberwiseClone, private fields included. Arrays,
            // lists and other referenced objects stay shared with the original, unless they are
            // the source or one of its components, which the loop below swaps for their copies.
            // Unity copies only serialized fields and gives the clone its own arrays and lists.
            foreach (Component c in source.components)
            {
                Component clone = c.CloneFor(copy);
                map[c] = clone;
                copy.components.Add(clone);
            }
            foreach (Component clone in copy.components)
                for (Type t = clone.GetType(); t != null; t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        object value = f.GetValue(clone);
                        if (value != null && map.TryGetValue(value, out object mapped)) f.SetValue(clone, mapped);
                    }
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            Host.objects.Add(copy);
            return original is GameObject ? copy : (Object)map[original];
        }

        public static Object Instantiate(Object original)
        {
            Transform t = (original as GameObject ?? ((Component)original).gameObject).transform;
            return Instantiate(original, t.position, t.rotation);
        }
    }

    public sealed class GameObject : Object
    {
        public string tag = "Untagged";
        internal readonly List<Component> components = new List<Component>();
        internal bool keptOnLoad;

        /// <summary>Puts a new object in the scene.</summary>
        public GameObject(string name) : this(name, true) { }
        public GameObject() : this("New Game Object") { }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            AddComponent(typeof(Transform));
            if (inScene) Host.objects.Add(this);
        }

        public GameObject gameObject { get { return this; } }
        public Transform transform { get { return (Transform)components[0]; } }

        public Component AddComponent(Type type)
        {
            // No Awake runs inside this call. Unity calls Awake on a new behaviour before
            // AddComponent returns.
            var c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            return c;
        }
        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component GetComponent(Type type)
        {
            foreach (Component c in components) if (type.IsInstanceOfType(c) && c) return c;
            return null;
        }
        public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

        /// <summary>Calls the named method on each behaviour of this object; with none, logs an error.</summary>
        public void SendMessage(string methodName, object value)
        {
            bool received = false;
            foreach (Component c in components.ToArray())
            {
                MethodInfo m = Host.FindMethod(c.GetType(), methodName, 1) ?? Host.FindMethod(c.GetType(), methodName, 0);
                if (!(c is MonoBehaviour) || m == null) continue;
                m.Invoke(c, m.GetParameters().Length == 1 ? new[] { value } : null);
                received = true;
            }
            if (!received) Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        public AudioSource audio { get { return GetComponent<AudioSource>(); } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public Animation animation { get { return GetComponent<Animation>(); } }
        public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }
        public ParticleEmitter particleEmitter { get { return GetComponent<ParticleEmitter>(); } }
        public Collider collider { get { return GetComponent<Collider>(); } }
        public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
        public Light light { get { return GetComponent<Light>(); } }
        public Camera camera { get { return GetComponent<Camera>(); } }

        /// <summary>
        /// The whole name must match exactly here. Unity also reads a name containing slashes as a
        /// path down the hierarchy.
        /// </summary>
        public static GameObject Find(string name)
        {
            foreach (GameObject go in Host.objects) if (go && go.name == name) return go;
            return null;
        }

        /// <summary>
        /// Any tag string is accepted here, and one that no object carries gives an empty array.
        /// Unity throws when the tag is not defined in the project, both here and when a tag is
        /// set.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return Host.objects.FindAll(go => go && go.tag == tag).ToArray();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        internal override bool Alive { get { return !destroyed && gameObject != null && !gameObject.destroyed; } }

        public Transform transform { get { return gameObject.transform; } }
        public new string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
        public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
        public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
        public void SendMessage(string methodName, object value) { gameObject.SendMessage(methodName, value); }

        public AudioSource audio { get { return gameObject.audio; } }
        public Renderer renderer { get { return gameObject.renderer; } }
        public Animation animation { get { return gameObject.animation; } }
        public ParticleSystem particleSystem { get { return gameObject.particleSystem; } }
        public ParticleEmitter particleEmitter { get { return gameObject.particleEmitter; } }
        public Collider collider { get { return gameObject.collider; } }
        public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
        public Light light { get { return gameObject.light; } }
        public Camera camera { get { return gameObject.camera; } }

        internal virtual Component CloneFor(GameObject owner)
        {
            var c = (Component)MemberwiseClone();
            c.gameObject = owner;
            return c;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public static void print(object message) { Debug.Log(message); }

        internal override Component CloneFor(GameObject owner)
        {
            var c = (MonoBehaviour)base.CloneFor(owner);
            c.started = false;
            return c;
        }

        /// <summary>Runs the routine up to its first yield now; the frame loop resumes it.</summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var co = new Coroutine(this, routine);
            co.Step();
            if (!co.done) Host.coroutines.Add(co);
            return co;
        }
        public Coroutine StartCoroutine_Auto(IEnumerator routine) { return StartCoroutine(routine); }

        /// <summary>Starts this behaviour's routine of that name, so that StopCoroutine(name) can stop it.</summary>
        public Coroutine StartCoroutine(string methodName)
        {
            Coroutine co = StartCoroutine((IEnumerator)Host.FindMethod(GetType(), methodName, 0).Invoke(this, null));
            co.methodName = methodName;
            return co;
        }

        /// <summary>Stops only this behaviour's routines that StartCoroutine(string) started under that name.</summary>
        public void StopCoroutine(string methodName)
        {
            foreach (Coroutine co in Host.coroutines) if (co.owner == this && co.methodName == methodName) co.done = true;
        }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        readonly IEnumerator routine;
        internal string methodName;
        internal bool done;
        float resumeAt;
        int yieldedFrame;
        Coroutine waitingOn;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; this.routine = routine; }

        internal bool Ready { get { return !done && Host.frameCount > yieldedFrame && Time.time >= resumeAt && (waitingOn == null || waitingOn.done); } }
        internal bool OwnerGone { get { return !owner; } }

        internal void Step()
        {
            try { done = !routine.MoveNext(); }
            catch (Exception e) { Debug.LogError(e); done = true; }
            if (done) return;
            yieldedFrame = Host.frameCount;
            object y = routine.Current;
            resumeAt = y is WaitForSeconds w ? Time.time + w.seconds : 0;
            waitingOn = y as Coroutine;
        }
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
        public Vector3 localEulerAngles { get { return eulerAngles; } set { eulerAngles = value; } }
        public Vector3 forward { get { return rotation * Vector3.forward; } }

        /// <summary>Turns by the given Euler angles in its own space.</summary>
        public void Rotate(float x, float y, float z) { rotation = rotation * Quaternion.Euler(x, y, z); }
        public void LookAt(Transform target) { LookAt(target.position); }
        public void LookAt(Vector3 point) { if (point != position) rotation = Quaternion.LookRotation(point - position); }
    }
}
