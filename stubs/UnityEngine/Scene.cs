// Stand-in for the Unity engine (UnityEngine.SceneManagement): scenes are the views in Resources/Scenes/<name>.json.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        internal string sceneName;
        public string name => sceneName ?? "";
        public bool isLoaded => sceneName != null;
    }

    public class SceneManager
    {
        static string active, pending;
        static readonly List<(AsyncOperation op, string name)> loads = new List<(AsyncOperation, string)>();

        internal static void ResetState() { active = pending = null; loads.Clear(); }

        public static Scene GetActiveScene() => new Scene { sceneName = active };
        public static void LoadScene(string sceneName) => pending = sceneName;

        // Progress rises to 0.9 over frames and waits there until allowSceneActivation; the scene then loads and isDone.
        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            var op = new AsyncOperation();
            loads.Add((op, sceneName));
            return op;
        }

        // Called by Host.Frame first thing.
        internal static void Step()
        {
            if (pending != null) { var n = pending; pending = null; Load(n); }
            foreach (var l in loads.ToArray())
            {
                if (l.op.prog >= 0.9f && l.op.allowSceneActivation)
                {
                    loads.Remove(l);
                    Load(l.name);
                    l.op.prog = 1;
                    l.op.done = true;
                }
                else l.op.prog = Math.Min(0.9f, l.op.prog + 0.3f);
            }
        }

        static void Load(string name)
        {
            foreach (var g in Host.roots.ToArray()) if (!g.keep) Host.DestroyNow(g);
            active = name;
            string file = Path.Combine(Application.dataPath, "Resources", "Scenes", name + ".json");
            // A scene with no file still clears the old objects and becomes active, empty and with
            // no error; Unity instead logs an error and loads nothing.
            if (!File.Exists(file)) return;
            var root = Views.Build(Views.Parse(File.ReadAllBytes(file)), name);
            var objects = new List<GameObject>();
            foreach (var t in root.transform.children.ToArray())
            {
                t.parentT = null;
                objects.Add(t.go);
            }
            root.transform.children.Clear();
            Host.DestroyNow(root);
            Host.Enter(objects.ToArray());
        }
    }
}
