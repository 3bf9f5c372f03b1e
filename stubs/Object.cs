// Stand-in for Unity's object model (UnityEngine.Object, GameObject, Component, Behaviour,
// MonoBehaviour, Transform, RectTransform): written from the game's scripts' calls, not Unity's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }
        internal bool destroyed;

        static bool Alive(Object o) => !ReferenceEquals(o, null) && !o.destroyed;

        // As in Unity, a destroyed object equals null and is false.
        public static implicit operator bool(Object o) => Alive(o);
        public static bool operator ==(Object a, Object b) => Alive(a) ? ReferenceEquals(a, b) : !Alive(b);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object o) => o is Object other ? this == other : o == null && !Alive(this);
        public override int GetHashCode() => base.GetHashCode();

        internal Object Clone() => (Object)MemberwiseClone();

        // Deferred to the end of the frame, as in Unity.
        public static void Destroy(Object obj)
        {
            if (obj) Engine.pendingDestroy.Add(obj);
        }

        public static T[] FindObjectsOfType<T>() where T : Component => Engine.Live<T>().ToArray();

        public static void DontDestroyOnLoad(Object obj) => ((obj as Component)?.gameObject ?? (GameObject)obj).kept = true;

        public static T Instantiate<T>(T original) where T : Object
        {
            // Only a GameObject can be copied in this stub: passing a component fails the cast.
            // Unity's Instantiate copies a component's whole object and returns the copy's
            // component.
            var source = (GameObject)(Object)original;
            return Instantiate(original, source.transform.position, source.transform.rotation);
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            var map = new Dictionary<Object, Object>();
            var copy = GameObject.Copy((GameObject)(Object)original, null, map);
            copy.name = original.name + "(Clone)";
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            // References between the copied parts point at the copies, as Unity remaps them.
            foreach (var behaviour in map.Values.OfType<MonoBehaviour>())
                foreach (var field in GameObject.Serialized(behaviour.GetType()))
                    if (field.GetValue(behaviour) is Object o && map.TryGetValue(o, out var mapped))
                        field.SetValue(behaviour, mapped);
            foreach (var component in map.Values.OfType<Component>())
                Engine.Awaken(component);
            return (T)(Object)copy;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool inScene, kept;
        public string tag = "Untagged";
        public bool isStatic;

        public Transform transform { get; private set; }
        public GameObject gameObject => this;

        // A new GameObject is in the open scene.
        public GameObject(string name) : this(name, true) { }

        // Host side: a prefab is kept out of the scene, where Find never sees it.
        public static GameObject Prefab(string name) => new GameObject(name, false);

        GameObject(string name, bool inScene)
        {
            this.name = name;
            this.inScene = inScene;
            transform = new Transform();
            Attach(transform);
            if (inScene) Engine.objects.Add(this);
        }

        void Attach(Component c)
        {
            c.gameObject = this;
            components.Add(c);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var c = new T();
            if (c is Transform t)
            {
                // A RectTransform takes the place of the plain Transform.
                t.localPosition = transform.localPosition;
                t.localRotation = transform.localRotation;
                t.localScale = transform.localScale;
                t.parent = transform.parent;
                transform.parent = null;
                foreach (var child in transform.children.ToArray()) child.parent = t;
                components[components.IndexOf(transform)] = t;
                t.gameObject = this;
                transform = t;
                return c;
            }
            Attach(c);
            if (inScene) Engine.Awaken(c);
            return c;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public Component GetComponentInChildren(Type type) =>
            components.FirstOrDefault(type.IsInstanceOfType)
            ?? transform.children.Select(c => c.gameObject.GetComponentInChildren(type)).FirstOrDefault(c => c != null);

        public T GetComponentInChildren<T>() => (T)(object)GetComponentInChildren(typeof(T));

        // How the host delivers contacts and button clicks: every script on the object with a method
        // of that name gets it.
        public void SendMessage(string methodName, object value = null)
        {
            // A method that no script on the object declares is skipped silently in this stub.
            // Unity's SendMessage by default logs an error when nothing receives the message.
            foreach (var behaviour in components.OfType<MonoBehaviour>().ToArray())
                Engine.Call(behaviour, methodName, value);
        }

        /// <summary>
        /// This stub matches the whole name only. Unity's Find reads "/" as a path through the
        /// hierarchy, so a name such as "Canvas/Health" finds nothing here.
        /// </summary>
        public static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o && o.name == name);

        internal static IEnumerable<FieldInfo> Serialized(Type type) =>
            type.GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => !f.IsDefined(typeof(NonSerializedAttribute)));

        internal static GameObject Copy(GameObject original, Transform parent, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(original.name, true) { tag = original.tag, isStatic = original.isStatic };
            if (original.transform is RectTransform) copy.AddComponent<RectTransform>();
            map[original] = copy;
            map[original.transform] = copy.transform;
            copy.transform.parent = parent;
            copy.transform.localPosition = original.transform.localPosition;
            copy.transform.localRotation = original.transform.localRotation;
            copy.transform.localScale = original.transform.localScale;
            foreach (var component in original.components.Where(c => !(c is Transform)))
            {
                Component c;
                if (component is MonoBehaviour)
                {
                    c = (Component)Activator.CreateInstance(component.GetType());
                    foreach (var field in Serialized(component.GetType()))
                        field.SetValue(c, field.GetValue(component));
                }
                else c = (Component)component.Clone();
                copy.Attach(c);
                map[component] = c;
            }
            foreach (var child in original.transform.children.ToArray())
                Copy(child.gameObject, copy.transform, map);
            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public override string name { get => gameObject.name; set => gameObject.name = value; }
        public string tag { get => gameObject.tag; set => gameObject.tag = value; }
        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();
        public Component GetComponentInChildren(Type type) => gameObject.GetComponentInChildren(type);
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    // Declares no message methods: the engine finds the scripts' Awake, Start, Update and the rest by
    // name.
    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        // The body runs at once up to its first yield.
        public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);
        public Coroutine StartCoroutine_Auto(IEnumerator routine) => StartCoroutine(routine);

        public void InvokeRepeating(string methodName, float time, float repeatRate) =>
            Engine.invokes.Add(new Engine.Invocation { owner = this, method = methodName, at = Engine.clock + time, rate = repeatRate });
    }

    public class Transform : Component
    {
        Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();
        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        public Vector3 position
        {
            // Parent scale is left out: the world position is the parent's position plus its
            // rotated local offset. Unity also applies the parents' scale.
            get => parentTransform == null ? localPosition : parentTransform.position + parentTransform.rotation * localPosition;
            set => localPosition = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * (value - parentTransform.position);
        }

        public Quaternion rotation
        {
            get => parentTransform == null ? localRotation : parentTransform.rotation * localRotation;
            set => localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value;
        }

        // Setting the parent keeps the world position; children move with their parent.
        public Transform parent
        {
            get => parentTransform;
            set
            {
                var p = position;
                var r = rotation;
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
                position = p;
                rotation = r;
            }
        }

        public void Rotate(float xAngle, float yAngle, float zAngle) => localRotation = localRotation * Quaternion.Euler(xAngle, yAngle, zAngle);
        public void Rotate(Vector3 eulerAngles) => Rotate(eulerAngles.x, eulerAngles.y, eulerAngles.z);
    }

    public class RectTransform : Transform { }
}
