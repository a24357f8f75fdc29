// Stand-in for the engine's UnityEngine.Object, Component, Behaviour and MonoBehaviour (Unity does not
// run here). Destroy takes effect at once: the object then compares equal to null. Instantiate copies an
// object tree; component fields the engine would serialize (public or [SerializeField]) are copied, and
// those pointing inside the copied tree point at the copy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.Events;

namespace UnityEngine
{
    public class Object
    {
        static int nextId;
        readonly int instanceId = System.Threading.Interlocked.Increment(ref nextId);
        internal bool destroyed;
        string objectName = "";

        public virtual string name
        {
            get { return objectName; }
            set { objectName = value; }
        }

        public int GetInstanceID()
        {
            return instanceId;
        }

        static bool IsNull(Object o)
        {
            return ReferenceEquals(o, null) || o.destroyed;
        }

        public static bool operator ==(Object a, Object b)
        {
            bool an = IsNull(a), bn = IsNull(b);
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public static implicit operator bool(Object o)
        {
            return !IsNull(o);
        }

        public override bool Equals(object other)
        {
            if (other == null) return destroyed;
            return ReferenceEquals(this, other);
        }

        public override int GetHashCode()
        {
            return instanceId;
        }

        public override string ToString()
        {
            return IsNull(this) ? "null" : name + " (" + GetType().FullName + ")";
        }

        public static void Destroy(Object obj)
        {
            if (IsNull(obj)) return;
            if (obj is GameObject go) go.DestroyTree();
            else if (obj is Transform tr) Debug.LogError("Destroying the Transform component of " + tr.gameObject.name + " is not permitted");
            else if (obj is Component c) c.gameObject.RemoveComponent(c);
            else obj.destroyed = true;
        }

        public static void DontDestroyOnLoad(Object target)
        {
            // One scene only here: nothing is unloaded.
        }

        public static Object Instantiate(Object original)
        {
            return Clone(original, null);
        }

        public static Object Instantiate(Object original, Transform parent)
        {
            return Clone(original, parent);
        }

        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            return (T)Clone(original, parent);
        }

        // The copy keeps the original's local position, rotation and scale under its new parent.
        static Object Clone(Object original, Transform parent)
        {
            if (IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject root = original as GameObject ?? (original as Component)?.gameObject;
            // Only GameObjects and components can be copied here, while Unity can also instantiate
            // other objects such as ScriptableObjects and materials.
            if (root == null) throw new ArgumentException("Cannot instantiate " + original.GetType().Name);
            var map = new Dictionary<Object, Object>();
            GameObject copy = GameObject.CloneTree(root, map);
            copy.name = root.name + "(Clone)";
            foreach (var pair in map)
                if (pair.Key is Component src && !(src is Transform)) CopySerializedFields(src, (Component)pair.Value, map);
            if (parent != null) copy.transform.SetParent(parent, false);
            copy.EnterScene();
            return map[original];
        }

        static readonly Dictionary<Type, List<FieldInfo>> serializedFields = new Dictionary<Type, List<FieldInfo>>();

        internal static List<FieldInfo> SerializedFields(Type type)
        {
            lock (serializedFields)
            {
                if (serializedFields.TryGetValue(type, out var list)) return list;
                list = new List<FieldInfo>();
                for (Type t = type; t != null && t != typeof(Component) && t != typeof(Object); t = t.BaseType)
                {
                    foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute))) continue;
                        if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
                        list.Add(f);
                    }
                }
                serializedFields[type] = list;
                return list;
            }
        }

        static void CopySerializedFields(Component src, Component dst, Dictionary<Object, Object> map)
        {
            foreach (var f in SerializedFields(src.GetType()))
            {
                object value;
                if (TryCopyValue(f.GetValue(src), f.FieldType, map, out value)) f.SetValue(dst, value);
            }
        }

        // Values the engine would serialize: plain values, object references (remapped into the copy),
        // arrays and lists of those and [Serializable] classes. Events keep the copy's fresh instance.
        static bool TryCopyValue(object value, Type type, Dictionary<Object, Object> map, out object result)
        {
            result = value;
            // A null is kept as null here, while Unity's serializer gives the clone a new empty
            // instance for a null field of a [Serializable] class, an array or a list.
            if (value == null) return !typeof(UnityEventBase).IsAssignableFrom(type);
            if (value is UnityEventBase || value is Delegate) return false;
            if (value is Object uo)
            {
                result = map.TryGetValue(uo, out var mapped) ? mapped : uo;
                return true;
            }
            Type vt = value.GetType();
            if (vt.IsValueType || value is string) return true;
            if (value is Array array)
            {
                var copy = Array.CreateInstance(vt.GetElementType(), array.Length);
                for (int i = 0; i < array.Length; i++)
                {
                    if (!TryCopyValue(array.GetValue(i), vt.GetElementType(), map, out var item)) return false;
                    copy.SetValue(item, i);
                }
                result = copy;
                return true;
            }
            if (vt.IsGenericType && vt.GetGenericTypeDefinition() == typeof(List<>))
            {
                var list = (IList)Activator.CreateInstance(vt);
                foreach (var element in (IList)value)
                {
                    if (!TryCopyValue(element, vt.GetGenericArguments()[0], map, out var item)) return false;
                    list.Add(item);
                }
                result = list;
                return true;
            }
            if (vt.IsDefined(typeof(SerializableAttribute)) && vt.IsClass && vt.GetConstructor(Type.EmptyTypes) != null)
            {
                var copy = Activator.CreateInstance(vt);
                // Only the public fields of a nested [Serializable] object are copied here, while
                // Unity also copies its private fields marked [SerializeField].
                foreach (var f in vt.GetFields(BindingFlags.Instance | BindingFlags.Public))
                    if (TryCopyValue(f.GetValue(value), f.FieldType, map, out var item)) f.SetValue(copy, item);
                result = copy;
                return true;
            }
            return false;
        }
    }

    public class Component : Object
    {
        internal GameObject owner;

        public GameObject gameObject { get { return owner; } }
        public Transform transform { get { return owner.transform; } }

        public override string name
        {
            get { return owner.name; }
            set { owner.name = value; }
        }

        public string tag
        {
            get { return owner.tag; }
            set { owner.tag = value; }
        }

        public T GetComponent<T>() { return owner.GetComponent<T>(); }
        public Component GetComponent(Type type) { return owner.GetComponent(type); }
    }

    public class Behaviour : Component
    {
        [SerializeField] bool m_Enabled = true;

        public bool enabled
        {
            get { return m_Enabled; }
            set
            {
                if (m_Enabled == value) return;
                m_Enabled = value;
                if (this is MonoBehaviour mb) mb.EnabledChanged();
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started, onEnableCalled;

        internal void EnabledChanged()
        {
            if (!awoken || !gameObject.activeInHierarchy) return;
            if (enabled && !onEnableCalled) { onEnableCalled = true; EngineHost.Send(this, "OnEnable"); }
            else if (!enabled && onEnableCalled) { onEnableCalled = false; EngineHost.Send(this, "OnDisable"); }
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (!gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            var co = new Coroutine(this, routine);
            EngineHost.coroutines.Add(co);
            co.Step();
            return co;
        }

        public void StopAllCoroutines()
        {
            foreach (var co in EngineHost.coroutines.ToArray())
                if (co.owner == this) co.Stop();
        }
    }

    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    public class AsyncOperation : YieldInstruction
    {
        /// <summary>
        /// This is always true here, while in Unity it stays false until the operation has
        /// completed.
        /// </summary>
        public bool isDone { get { return true; } }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator routine;
        internal bool finished;
        internal object waitFor;
        internal float resumeTime;
        internal int yieldFrame;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            this.routine = routine;
        }

        internal void Stop()
        {
            finished = true;
            EngineHost.coroutines.Remove(this);
        }

        internal bool Ready(bool endOfFrame)
        {
            if (waitFor is WaitForEndOfFrame) return endOfFrame;
            if (endOfFrame) return false;
            if (waitFor is WaitForSeconds) return Time.time >= resumeTime;
            if (waitFor is WWW www) return www.isDone;
            if (waitFor is Coroutine co) return co.finished;
            if (waitFor is AsyncOperation op) return op.isDone;
            return Time.frameCount > yieldFrame;
        }

        internal void Step()
        {
            if (finished) return;
            bool more;
            try
            {
                more = routine.MoveNext();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                more = false;
            }
            if (!more || owner == null)
            {
                Stop();
                return;
            }
            waitFor = routine.Current;
            yieldFrame = Time.frameCount;
            if (waitFor is WaitForSeconds wait) resumeTime = Time.time + wait.seconds;
            else if (waitFor is IEnumerator nested) waitFor = owner.StartCoroutine(nested);
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExecuteInEditMode : Attribute
    {
    }
}
