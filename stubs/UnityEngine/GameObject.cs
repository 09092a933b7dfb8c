// Stand-in for the Unity engine (UnityEngine): GameObject (components, activation, Find by name/path/tag).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal Transform transformT;
        internal bool activeSelfValue = true, inScene, keep;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, true) { }
        public GameObject(string name, params Type[] components) : this(name, true)
        {
            foreach (var t in components) AddComponent(t);
        }
        internal GameObject(string name, bool scene, bool withTransform = true)
        {
            this.name = name;
            if (withTransform) components.Add(transformT = new Transform { go = this });
            if (scene) { inScene = true; Host.roots.Add(this); }
        }

        public Transform transform => transformT;
        public GameObject gameObject => this;
        /// <summary>
        /// Any integer is kept here, whereas Unity accepts only layers 0 to 31 and logs an error
        /// for others.
        /// </summary>
        public int layer { get; set; }
        /// <summary>
        /// Any string is accepted as a tag here, whereas Unity throws when the tag is not defined
        /// in the project's tag list.
        /// </summary>
        public string tag { get; set; } = "Untagged";
        public bool activeSelf => activeSelfValue;
        public bool activeInHierarchy => activeSelfValue && (transformT.parentT == null || transformT.parentT.go.activeInHierarchy);
        public bool CompareTag(string t) => tag == t;

        public void SetActive(bool value)
        {
            if (activeSelfValue == value) return;
            activeSelfValue = value;
            Host.Refresh(this);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(Type type)
        {
            if (typeof(Transform).IsAssignableFrom(type))
            {
                if (type.IsInstanceOfType(transformT)) return null;
                var old = transformT;
                var nt = (Transform)Activator.CreateInstance(type, true);
                nt.go = this;
                nt.parentT = old.parentT;
                nt.children = old.children;
                nt.localPosition = old.localPosition;
                nt.localScale = old.localScale;
                nt.localRotation = old.localRotation;
                foreach (var c in nt.children) c.parentT = nt;
                if (old.parentT != null) old.parentT.children[old.parentT.children.IndexOf(old)] = nt;
                components[components.IndexOf(old)] = nt;
                old.destroyed = true;
                return transformT = nt;
            }
            var comp = (Component)Activator.CreateInstance(type, true);
            comp.go = this;
            components.Add(comp);
            if (inScene && comp is MonoBehaviour mb)
            {
                Host.behaviours.Add(mb);
                Host.UpdateState(mb);
            }
            return comp;
        }

        public T GetComponent<T>()
        {
            foreach (var c in components) if (c is T t) return t;
            return default;
        }
        public Component GetComponent(Type type)
        {
            foreach (var c in components) if (type.IsInstanceOfType(c)) return c;
            return null;
        }
        public T[] GetComponents<T>()
        {
            var r = new List<T>();
            foreach (var c in components) if (c is T t) r.Add(t);
            return r.ToArray();
        }

        // Every active object in the scene, depth first from the roots.
        internal static IEnumerable<GameObject> Active()
        {
            var stack = new Stack<GameObject>();
            for (int i = Host.roots.Count - 1; i >= 0; i--) stack.Push(Host.roots[i]);
            while (stack.Count > 0)
            {
                var g = stack.Pop();
                if (g.destroyed || !g.activeSelfValue) continue;
                yield return g;
                for (int i = g.transformT.children.Count - 1; i >= 0; i--) stack.Push(g.transformT.children[i].go);
            }
        }

        public static GameObject Find(string name)
        {
            bool rootOnly = name.StartsWith("/");
            if (rootOnly) name = name.Substring(1);
            int slash = name.IndexOf('/');
            string first = slash < 0 ? name : name.Substring(0, slash);
            foreach (var g in Active())
            {
                if (g.name != first || rootOnly && g.transformT.parentT != null) continue;
                if (slash < 0) return g;
                var t = g.transformT.Find(name.Substring(slash + 1));
                if (t != null && t.go.activeInHierarchy) return t.go;
            }
            return null;
        }

        public static GameObject FindWithTag(string tag)
        {
            // A tag that is not defined gives null here, unlike Unity, which throws.
            foreach (var g in Active()) if (g.tag == tag) return g;
            return null;
        }
        public static GameObject FindGameObjectWithTag(string tag) => FindWithTag(tag);
    }
}
