// Stand-in for the engine's GameObject (Unity does not run here): the object tree, its components,
// active state and the Awake/OnEnable/OnDisable/OnDestroy messages. Objects loaded by Resources are
// templates: they are not in the scene, so they get no messages and Find does not see them.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();

        internal readonly List<Component> components = new List<Component>();
        internal bool inScene;
        bool activeSelfFlag = true;
        Transform trans;

        /// <summary>
        /// Any string is accepted here, while Unity throws when the tag is not defined in the
        /// project's tag list.
        /// </summary>
        public string tag = "Untagged";
        /// <summary>
        /// Any int is stored here, while Unity accepts only layers 0 to 31 and logs an error for
        /// other values.
        /// </summary>
        public int layer;

        public GameObject(string name) : this(name, true)
        {
        }

        internal GameObject(string name, bool enterScene)
        {
            this.name = name;
            SetTransform(new Transform());
            if (enterScene) EnterScene();
        }

        public Transform transform { get { return trans; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return activeSelfFlag; } }

        public bool activeInHierarchy
        {
            get
            {
                if (!inScene || destroyed) return false;
                for (Transform t = trans; t != null; t = t.parent)
                    if (!t.gameObject.activeSelfFlag) return false;
                return true;
            }
        }

        void SetTransform(Transform t)
        {
            t.owner = this;
            if (trans != null)
            {
                t.CopyFrom(trans);
                components[0] = t;
                trans.destroyed = true;
            }
            else components.Insert(0, t);
            trans = t;
        }

        public void SetActive(bool value)
        {
            if (activeSelfFlag == value || destroyed) return;
            bool parentActive = trans.parent == null ? inScene : trans.parent.gameObject.activeInHierarchy;
            if (!value && parentActive) Deactivated();
            activeSelfFlag = value;
            if (value && parentActive) Activated();
        }

        // Awake (first time) and OnEnable for the components of a subtree that has become active.
        internal void Activated()
        {
            foreach (var c in components.ToArray())
            {
                if (!(c is MonoBehaviour mb) || mb.destroyed || !activeInHierarchy) continue;
                if (!mb.awoken)
                {
                    mb.awoken = true;
                    EngineHost.Send(mb, "Awake");
                }
                if (mb.enabled && !mb.onEnableCalled && !mb.destroyed && activeInHierarchy)
                {
                    mb.onEnableCalled = true;
                    EngineHost.Send(mb, "OnEnable");
                }
            }
            foreach (var child in trans.children.ToArray())
                if (child.gameObject.activeSelfFlag) child.gameObject.Activated();
        }

        internal void Deactivated()
        {
            foreach (var child in trans.children.ToArray())
                if (child.gameObject.activeSelfFlag) child.gameObject.Deactivated();
            foreach (var c in components.ToArray())
            {
                if (!(c is MonoBehaviour mb)) continue;
                mb.StopAllCoroutines();
                if (mb.onEnableCalled)
                {
                    mb.onEnableCalled = false;
                    EngineHost.Send(mb, "OnDisable");
                }
            }
        }

        internal void EnterScene()
        {
            foreach (var t in trans.SelfAndDescendants())
            {
                var go = t.gameObject;
                if (go.inScene) continue;
                go.inScene = true;
                scene.Add(go);
                foreach (var c in go.components)
                    if (c is MonoBehaviour mb) EngineHost.behaviours.Add(mb);
            }
            if (activeInHierarchy) Activated();
        }

        internal void DestroyTree()
        {
            if (activeInHierarchy) Deactivated();
            foreach (var child in trans.children.ToArray()) child.gameObject.DestroyTree();
            foreach (var c in components.ToArray())
                if (!(c is Transform)) RemoveComponent(c);
            trans.SetParent(null, false);
            destroyed = true;
            trans.destroyed = true;
            scene.Remove(this);
        }

        internal void RemoveComponent(Component c)
        {
            if (c is MonoBehaviour mb)
            {
                mb.StopAllCoroutines();
                if (mb.onEnableCalled)
                {
                    mb.onEnableCalled = false;
                    EngineHost.Send(mb, "OnDisable");
                }
                if (mb.awoken) EngineHost.Send(mb, "OnDestroy");
                EngineHost.behaviours.Remove(mb);
            }
            components.Remove(c);
            c.destroyed = true;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            var c = AddComponentSilently(componentType);
            if (c is MonoBehaviour mb && inScene)
            {
                EngineHost.behaviours.Add(mb);
                if (activeInHierarchy)
                {
                    mb.awoken = true;
                    EngineHost.Send(mb, "Awake");
                    if (mb.enabled && !mb.destroyed && activeInHierarchy)
                    {
                        mb.onEnableCalled = true;
                        EngineHost.Send(mb, "OnEnable");
                    }
                }
            }
            return c;
        }

        // Adds a component to a template or a copy before it enters the scene: no messages.
        internal Component AddComponentSilently(Type componentType)
        {
            var c = (Component)Activator.CreateInstance(componentType, true);
            if (c is Transform t)
            {
                if (t is RectTransform && !(trans is RectTransform)) SetTransform(t);
                return trans;
            }
            c.owner = this;
            components.Add(c);
            return c;
        }

        public T GetComponent<T>()
        {
            foreach (var c in components)
                if (c is T t) return t;
            return default(T);
        }

        public Component GetComponent(Type type)
        {
            foreach (var c in components)
                if (type.IsInstanceOfType(c)) return c;
            return null;
        }

        // Active scene objects by name, or by a path of names ("a/b"; a leading "/" means from a root).
        public static GameObject Find(string name)
        {
            bool fromRoot = name.StartsWith("/");
            var parts = name.Trim('/').Split('/');
            foreach (var go in scene.ToArray())
            {
                if (!go.activeInHierarchy || go.name != parts[parts.Length - 1]) continue;
                Transform t = go.trans;
                int i = parts.Length - 1;
                while (i > 0 && t.parent != null && t.parent.name == parts[i - 1])
                {
                    t = t.parent;
                    i--;
                }
                if (i == 0 && (!fromRoot || t.parent == null)) return go;
            }
            return null;
        }

        internal static GameObject CloneTree(GameObject src, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(src.name, false);
            copy.tag = src.tag;
            copy.layer = src.layer;
            copy.activeSelfFlag = src.activeSelfFlag;
            map[src] = copy;
            if (src.trans is RectTransform) copy.SetTransform(new RectTransform());
            copy.trans.CopyFrom(src.trans);
            map[src.trans] = copy.trans;
            foreach (var c in src.components)
            {
                if (c is Transform) continue;
                map[c] = copy.AddComponentSilently(c.GetType());
            }
            foreach (var child in src.trans.children)
                CloneTree(child.gameObject, map).trans.SetParent(copy.trans, false);
            return copy;
        }
    }
}
