// Stand-in for the Unity engine (UnityEngine): Transform tree (parent, sibling order, Find by path) and RectTransform.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        internal Transform parentT;
        internal List<Transform> children = new List<Transform>();

        public Vector3 localPosition { get; set; }
        public Vector3 localScale { get; set; } = Vector3.one;
        public Quaternion localRotation { get; set; } = Quaternion.identity;
        public Quaternion rotation
        {
            get => parentT == null ? localRotation : parentT.rotation * localRotation;
            // Stores the value as the local rotation and ignores the parent's, whereas Unity's
            // setter takes a world rotation.
            set => localRotation = value;
        }
        public Vector3 position
        {
            // Only parent positions are added, without the parents' rotation and scale that Unity
            // applies; the setter below subtracts the same way.
            get => parentT == null ? localPosition : parentT.position + localPosition;
            set => localPosition = parentT == null ? value : value - parentT.position;
        }

        public Transform parent { get => parentT; set => SetParent(value); }
        public Transform root => parentT == null ? this : parentT.root;
        public int childCount => children.Count;
        public Transform GetChild(int index) => children[index];
        public IEnumerator GetEnumerator() => new List<Transform>(children).GetEnumerator();

        public void SetParent(Transform p) => SetParent(p, true);
        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (p == parentT) return;
            var world = position;
            Attach(p, -1);
            if (worldPositionStays) position = world;
            Host.Refresh(go);
        }

        // Moves this transform under p (null: scene root) at sibling index (-1: last); no life-cycle calls.
        internal void Attach(Transform p, int index)
        {
            if (parentT != null) parentT.children.Remove(this);
            else Host.roots.Remove(go);
            parentT = p;
            if (p != null) InsertAt(p.children, this, index);
            else if (go.inScene) InsertAt(Host.roots, go, index);
        }

        static void InsertAt<T>(List<T> list, T item, int index)
        {
            if (index < 0 || index > list.Count) list.Add(item); else list.Insert(index, item);
        }

        public int GetSiblingIndex() => parentT != null ? parentT.children.IndexOf(this) : Host.roots.IndexOf(go);
        public void SetSiblingIndex(int index) => Attach(parentT, index);
        public void SetAsLastSibling() => Attach(parentT, -1);
        public void SetAsFirstSibling() => Attach(parentT, 0);

        public Transform Find(string n)
        {
            var t = this;
            foreach (var part in n.Split('/'))
            {
                if (part.Length == 0) continue;
                Transform next = null;
                foreach (var c in t.children) if (c.go.name == part) { next = c; break; }
                if (next == null) return null;
                t = next;
            }
            return t;
        }

        public bool IsChildOf(Transform p)
        {
            for (var t = this; t != null; t = t.parentT) if (t == p) return true;
            return false;
        }
    }

    public sealed class RectTransform : Transform
    {
        public delegate void ReapplyDrivenProperties(RectTransform driven);

        public Vector2 anchorMin { get; set; } = new Vector2(0.5f, 0.5f);
        public Vector2 anchorMax { get; set; } = new Vector2(0.5f, 0.5f);
        public Vector2 pivot { get; set; } = new Vector2(0.5f, 0.5f);
        public Vector2 sizeDelta { get; set; } = new Vector2(100, 100);
        public Vector2 anchoredPosition
        {
            // Uses localPosition's x and y directly; in Unity the two agree only when the anchors'
            // reference point sits at the parent's pivot.
            get => new Vector2(localPosition.x, localPosition.y);
            set => localPosition = new Vector3(value.x, value.y, localPosition.z);
        }

        public Vector2 offsetMin
        {
            get => anchoredPosition - Vector2.Scale(sizeDelta, pivot);
            set
            {
                var d = value - offsetMin;
                sizeDelta -= d;
                anchoredPosition += Vector2.Scale(d, Vector2.one - pivot);
            }
        }
        public Vector2 offsetMax
        {
            get => anchoredPosition + Vector2.Scale(sizeDelta, Vector2.one - pivot);
            set
            {
                var d = value - offsetMax;
                sizeDelta += d;
                anchoredPosition += Vector2.Scale(d, pivot);
            }
        }

        // Size = the parent's size times the anchor spread plus sizeDelta (the screen stands in for a missing parent rect).
        public Rect rect
        {
            get
            {
                var ps = parentT is RectTransform pr ? pr.rect.size : new Vector2(Screen.width, Screen.height);
                var size = Vector2.Scale(ps, anchorMax - anchorMin) + sizeDelta;
                return new Rect(-pivot.x * size.x, -pivot.y * size.y, size.x, size.y);
            }
        }
    }
}
