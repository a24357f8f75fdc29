// Stand-in for the engine's Transform, RectTransform and RectTransformUtility (Unity does not run here).
// Plain hierarchy maths, no matrices: position = parent's position + localPosition, eulerAngles =
// parent's eulerAngles + localEulerAngles (read back in 0..360); scale does not carry down. A
// RectTransform's anchoredPosition is the x and y of its localPosition (anchors at the centre).
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;

        public Vector3 localPosition;
        public Vector3 localScale = Vector3.one;
        Vector3 euler;

        internal Transform()
        {
        }

        internal virtual void CopyFrom(Transform other)
        {
            localPosition = other.localPosition;
            euler = other.euler;
            localScale = other.localScale;
        }

        // Angles read back in 0..360, as the engine gives them.
        static Vector3 Wrap(Vector3 v)
        {
            return new Vector3(((v.x % 360) + 360) % 360, ((v.y % 360) + 360) % 360, ((v.z % 360) + 360) % 360);
        }

        public Vector3 localEulerAngles
        {
            get { return Wrap(euler); }
            set { euler = value; }
        }

        public Transform parent
        {
            get { return parentTransform; }
            set { SetParent(value, true); }
        }

        public Vector3 position
        {
            get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
            set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
        }

        public Vector3 eulerAngles
        {
            get { return Wrap(parentTransform == null ? euler : parentTransform.eulerAngles + euler); }
            set { euler = parentTransform == null ? value : value - parentTransform.eulerAngles; }
        }

        public int childCount { get { return children.Count; } }

        public void SetParent(Transform p)
        {
            SetParent(p, true);
        }

        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (p == parentTransform) return;
            for (Transform t = p; t != null; t = t.parentTransform)
                if (t == this) return;
            bool wasActive = gameObject.activeInHierarchy;
            Vector3 pos = position, angles = eulerAngles;
            if (parentTransform != null) parentTransform.children.Remove(this);
            parentTransform = p;
            if (p != null) p.children.Add(this);
            if (worldPositionStays)
            {
                position = pos;
                eulerAngles = angles;
            }
            if (p != null && p.gameObject.inScene && !gameObject.inScene) gameObject.EnterScene();
            else if (gameObject.inScene)
            {
                bool isActive = gameObject.activeInHierarchy;
                if (wasActive && !isActive) gameObject.Deactivated();
                else if (!wasActive && isActive) gameObject.Activated();
            }
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        public Transform Find(string n)
        {
            Transform t = this;
            foreach (var part in n.Split('/'))
            {
                Transform next = null;
                foreach (var c in t.children)
                    if (c.name == part) { next = c; break; }
                if (next == null) return null;
                t = next;
            }
            return t;
        }

        public int GetSiblingIndex()
        {
            // A root object always reports 0 here, while Unity gives its place among the scene's
            // root objects.
            return parentTransform == null ? 0 : parentTransform.children.IndexOf(this);
        }

        public void SetSiblingIndex(int index)
        {
            // With no parent this stub does nothing, while Unity reorders the object among the
            // scene's root objects.
            if (parentTransform == null) return;
            var list = parentTransform.children;
            list.Remove(this);
            if (index < 0) index = 0;
            if (index > list.Count) index = list.Count;
            list.Insert(index, this);
        }

        public void SetAsFirstSibling()
        {
            SetSiblingIndex(0);
        }

        public void SetAsLastSibling()
        {
            SetSiblingIndex(int.MaxValue);
        }

        internal IEnumerable<Transform> SelfAndDescendants()
        {
            yield return this;
            foreach (var c in children.ToArray())
                foreach (var d in c.SelfAndDescendants())
                    yield return d;
        }
    }

    public sealed class RectTransform : Transform
    {
        public Vector2 sizeDelta = new Vector2(100, 100);
        public Vector2 pivot = new Vector2(0.5f, 0.5f);

        internal override void CopyFrom(Transform other)
        {
            base.CopyFrom(other);
            if (other is RectTransform r)
            {
                sizeDelta = r.sizeDelta;
                pivot = r.pivot;
            }
        }

        public Vector2 anchoredPosition
        {
            get { return new Vector2(localPosition.x, localPosition.y); }
            set { localPosition = new Vector3(value.x, value.y, localPosition.z); }
        }

        public Vector2 offsetMin
        {
            get { return anchoredPosition - Vector2.Scale(sizeDelta, pivot); }
            set
            {
                Vector2 offset = value - offsetMin;
                sizeDelta -= offset;
                anchoredPosition += Vector2.Scale(offset, Vector2.one - pivot);
            }
        }

        public Vector2 offsetMax
        {
            get { return anchoredPosition + Vector2.Scale(sizeDelta, Vector2.one - pivot); }
            set
            {
                Vector2 offset = value - offsetMax;
                sizeDelta += offset;
                anchoredPosition += Vector2.Scale(offset, pivot);
            }
        }
    }

    public static class RectTransformUtility
    {
        // Screen-space overlay: the screen point on the rect's plane.
        public static bool ScreenPointToWorldPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector3 worldPoint)
        {
            // The camera and the rect's rotation are ignored and true is always returned, while
            // Unity casts a ray from cam, or straight in when cam is null, onto the rect's plane
            // and returns false when the ray misses it.
            worldPoint = new Vector3(screenPoint.x, screenPoint.y, rect.position.z);
            return true;
        }
    }
}
