// Stand-in for the Unity engine (UnityEngine): the host entry (frames, input, pause/focus/quit), Time, Input, GUILayout,
// the life cycle (Awake, OnEnable, Start, Update, LateUpdate, OnGUI, OnDisable, OnDestroy) and the coroutine scheduler.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static partial class Host
    {
        internal static readonly List<GameObject> roots = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Object> pendingDestroy = new List<Object>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static HashSet<KeyCode> keysNext = new HashSet<KeyCode>();
        static HashSet<string> buttonsNext = new HashSet<string>();
        internal static HashSet<KeyCode> keysNow = new HashSet<KeyCode>();
        internal static HashSet<string> buttonsNow = new HashSet<string>();
        internal static bool inGUI, inEndOfFrame;

        public static RuntimePlatform Platform { get; set; } = RuntimePlatform.LinuxPlayer;
        public static string PersistentDataPath { get; set; } = Path.Combine(Path.GetTempPath(), "unity-standin", "persistent");
        public static string Version { get; set; } = "1.0.0";
        public static NetworkReachability Reachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;
        public static bool QuitRequested { get; set; }
        public static List<string> Logs { get; } = new List<string>();
        public static event Action<float> FrameHook;
        public static event Action ResetHook;

        public static void Reset()
        {
            // As when the player quits: every object gets OnDisable/OnDestroy, so what they hold is released.
            foreach (var g in roots.ToArray()) DestroyNow(g);
            foreach (var mb in behaviours) mb.destroyed = true;
            foreach (var o in pendingDestroy) o.destroyed = true;
            roots.Clear(); behaviours.Clear(); pendingDestroy.Clear(); coroutines.Clear();
            keysNext.Clear(); keysNow.Clear(); buttonsNext.Clear(); buttonsNow.Clear();
            Time.Reset();
            QuitRequested = false;
            SceneManager.ResetState();
            Resources.ResetState();
            PlayerPrefs.Forget();
            lock (Logs) Logs.Clear();
            ResetHook?.Invoke();
        }

        /// <summary>
        /// Each call runs one frame with the caller's fixed step, not a measured one. Unlike Unity,
        /// FixedUpdate is never called, and OnGUI is called once per frame rather than once per GUI
        /// event.
        /// </summary>
        public static void Frame(float delta = 1f / 30)
        {
            Time.Advance(delta);
            (keysNow, keysNext) = (keysNext, keysNow);
            (buttonsNow, buttonsNext) = (buttonsNext, buttonsNow);
            SceneManager.Step();
            foreach (var mb in behaviours.ToArray())
                if (!mb.destroyed && mb.enabledNow && !mb.started)
                {
                    mb.started = true;
                    if (Send(mb, "Start") is IEnumerator e) StartCoroutine(mb, e, null);
                }
            Call("Update");
            Resume(false);
            try { FrameHook?.Invoke(delta); } catch (Exception ex) { Debug.LogException(ex); }
            Call("LateUpdate");
            inGUI = true;
            Call("OnGUI");
            inGUI = false;
            inEndOfFrame = true;
            Resume(true);
            inEndOfFrame = false;
            while (pendingDestroy.Count > 0)
            {
                var list = pendingDestroy.ToArray();
                pendingDestroy.Clear();
                foreach (var o in list) DestroyNow(o);
            }
            behaviours.RemoveAll(b => b.destroyed);
            coroutines.RemoveAll(c => c.done);
            keysNow.Clear();
            buttonsNow.Clear();
        }

        public static void PressKey(KeyCode k) => keysNext.Add(k);
        public static void PressButton(string label) => buttonsNext.Add(label);
        public static void Pause(bool paused) => Broadcast("OnApplicationPause", paused);
        public static void Focus(bool focused) => Broadcast("OnApplicationFocus", focused);
        public static void Quit() => Broadcast("OnApplicationQuit");

        static void Broadcast(string message, params object[] args)
        {
            foreach (var mb in behaviours.ToArray()) if (!mb.destroyed && mb.awoken) Send(mb, message, args);
        }

        static void Call(string message)
        {
            foreach (var mb in behaviours.ToArray()) if (!mb.destroyed && mb.enabledNow && mb.started) Send(mb, message);
        }

        static readonly Dictionary<(Type, string, int), MethodInfo> messages = new Dictionary<(Type, string, int), MethodInfo>();

        // Unity's messages: the script's own method of that name, any access level, looked up once per type.
        internal static object Send(MonoBehaviour mb, string name, params object[] args)
        {
            var key = (mb.GetType(), name, args.Length);
            if (!messages.TryGetValue(key, out var method))
            {
                for (var t = key.Item1; method == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                    foreach (var m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (m.Name == name && m.GetParameters().Length == args.Length) { method = m; break; }
                messages[key] = method;
            }
            if (method == null) return null;
            try { return method.Invoke(mb, args.Length == 0 ? null : args); }
            catch (TargetInvocationException ex) { Debug.LogException(ex.InnerException ?? ex); }
            return null;
        }

        // Brings one script in line with its object's state: Awake once active, then OnEnable/OnDisable.
        internal static void UpdateState(MonoBehaviour mb)
        {
            var go = mb.go;
            if (mb.destroyed || mb.dying || go == null || !go.inScene || go.destroyed) return;
            if (!go.activeInHierarchy)
            {
                StopCoroutines(c => c.owner == mb);
                if (mb.enabledNow) { mb.enabledNow = false; Send(mb, "OnDisable"); }
                return;
            }
            if (!mb.awoken)
            {
                mb.awoken = true;
                Send(mb, "Awake");
                if (mb.destroyed || !go.activeInHierarchy) return;
            }
            if (mb.enabled && !mb.enabledNow) { mb.enabledNow = true; Send(mb, "OnEnable"); }
            else if (!mb.enabled && mb.enabledNow) { mb.enabledNow = false; Send(mb, "OnDisable"); }
        }

        internal static void Refresh(GameObject go)
        {
            if (go == null || go.destroyed || !go.inScene) return;
            foreach (var c in go.components.ToArray()) if (c is MonoBehaviour mb && mb.go == go) UpdateState(mb);
            foreach (var t in go.transform.children.ToArray()) Refresh(t.go);
        }

        // A template tree (or an instantiated copy) joins the scene: its scripts get Awake/OnEnable now, Start next frame.
        internal static void Enter(params GameObject[] gos)
        {
            foreach (var go in gos)
            {
                if (go.transform.parentT == null && !roots.Contains(go)) roots.Add(go);
                Mark(go);
            }
            foreach (var go in gos) Refresh(go);

            static void Mark(GameObject g)
            {
                g.inScene = true;
                foreach (var c in g.components) if (c is MonoBehaviour mb) behaviours.Add(mb);
                foreach (var t in g.transform.children) Mark(t.go);
            }
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj.destroyed || obj.dying) return;
            if (obj is GameObject g)
            {
                g.dying = true;
                var scripts = new List<MonoBehaviour>();
                Collect(g, scripts);
                foreach (var mb in scripts) if (mb.enabledNow) { mb.enabledNow = false; Send(mb, "OnDisable"); }
                foreach (var mb in scripts) if (mb.awoken) { mb.dying = true; Send(mb, "OnDestroy"); }
                var t = g.transform;
                if (t.parentT != null) t.parentT.children.Remove(t); else roots.Remove(g);
                t.parentT = null;
                MarkDestroyed(g);
            }
            else if (obj is Transform tr)
                Debug.LogError("Can't destroy Transform component of '" + tr.name + "'. If you want to destroy the game object, please call 'Destroy' on the game object instead.");
            else if (obj is Component c)
            {
                c.dying = true;
                if (c is MonoBehaviour mb && mb.go.inScene)
                {
                    if (mb.enabledNow) { mb.enabledNow = false; Send(mb, "OnDisable"); }
                    if (mb.awoken) Send(mb, "OnDestroy");
                    StopCoroutines(x => x.owner == mb);
                }
                c.go.components.Remove(c);
                c.destroyed = true;
            }
            else obj.destroyed = true;

            static void Collect(GameObject go, List<MonoBehaviour> list)
            {
                foreach (var c in go.components) if (c is MonoBehaviour mb) list.Add(mb);
                foreach (var t in go.transform.children) Collect(t.go, list);
            }
        }

        static void MarkDestroyed(GameObject g)
        {
            g.destroyed = true;
            foreach (var c in g.components)
            {
                c.destroyed = true;
                if (c is MonoBehaviour mb) StopCoroutines(x => x.owner == mb);
            }
            foreach (var t in g.transform.children) MarkDestroyed(t.go);
        }

        internal static Coroutine StartCoroutine(MonoBehaviour mb, IEnumerator routine, string method)
        {
            if (routine == null) { Debug.LogError("Coroutine couldn't be started: routine is null"); return null; }
            if (mb.destroyed || mb.go == null || !mb.go.inScene || !mb.go.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + mb.name + "' is inactive!");
                return null;
            }
            var co = new Coroutine { owner = mb, root = routine, method = method };
            co.stack.Push(routine);
            coroutines.Add(co);
            Step(co);
            return co;
        }

        internal static void StopCoroutines(Predicate<Coroutine> match)
        {
            foreach (var c in coroutines) if (!c.done && match(c)) c.done = true;
        }

        // Runs a coroutine to its next yield; a yielded IEnumerator (also WWW, a CustomYieldInstruction) runs nested.
        static void Step(Coroutine c)
        {
            while (!c.done)
            {
                var top = c.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception ex) { Debug.LogException(ex); c.done = true; return; }
                if (c.done) return;
                if (!more)
                {
                    c.stack.Pop();
                    if (c.stack.Count == 0) c.done = true;
                    continue;
                }
                var y = top.Current;
                if (y is IEnumerator nested) { c.stack.Push(nested); continue; }
                c.wait = y;
                c.waitFrame = Time.frameCount;
                c.waitEof = inEndOfFrame;
                if (y is WaitForSeconds w) c.waitUntil = Time.timeExact + w.seconds;
                return;
            }
        }

        static void Resume(bool endOfFrame)
        {
            foreach (var c in coroutines.ToArray())
            {
                if (c.done) continue;
                if (c.owner.destroyed) { c.done = true; continue; }
                if (Ready(c, endOfFrame)) Step(c);
            }
        }

        static bool Ready(Coroutine c, bool endOfFrame)
        {
            if (c.wait is WaitForEndOfFrame) return endOfFrame && (Time.frameCount > c.waitFrame || !c.waitEof);
            if (endOfFrame || Time.frameCount <= c.waitFrame) return false;
            return c.wait switch
            {
                WaitForSeconds _ => Time.timeExact >= c.waitUntil - 1e-5,
                AsyncOperation op => op.isDone,
                Coroutine other => other.done,
                _ => true,
            };
        }
    }

    public class YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator root;
        internal string method;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal object wait;
        internal int waitFrame;
        internal bool waitEof, done;
        internal double waitUntil;
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current => null;
        public bool MoveNext() => keepWaiting;
        public virtual void Reset() { }
    }

    public class AsyncOperation : YieldInstruction
    {
        internal bool done;
        internal float prog;
        public virtual bool isDone => done;
        public virtual float progress => prog;
        public bool allowSceneActivation { get; set; } = true;
        /// <summary>
        /// Only stored: nothing here orders loads by it, whereas Unity uses it to order pending
        /// async operations.
        /// </summary>
        public int priority { get; set; }
    }

    public class Time
    {
        internal static double timeExact, real, unscaled;
        public static float time => (float)timeExact;
        public static float deltaTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float realtimeSinceStartup => (float)real;
        public static float unscaledTime => (float)unscaled;
        public static int frameCount { get; private set; }
        public static float timeScale { get; set; } = 1;

        /// <summary>
        /// Real and unscaled time grow by the given step alone, so realtimeSinceStartup never
        /// follows the wall clock as it does in Unity.
        /// </summary>
        internal static void Advance(float delta)
        {
            frameCount++;
            unscaledDeltaTime = delta;
            deltaTime = delta * timeScale;
            timeExact += deltaTime;
            real += delta;
            unscaled += delta;
        }

        internal static void Reset()
        {
            timeExact = real = unscaled = 0;
            deltaTime = unscaledDeltaTime = 0;
            frameCount = 0;
            timeScale = 1;
        }
    }

    public sealed class Input
    {
        /// <summary>
        /// True only for keys queued with Host.PressKey before this frame, and only during that
        /// frame; Unity reads the real keyboard instead.
        /// </summary>
        public static bool GetKeyDown(KeyCode key) => Host.keysNow.Contains(key);
    }

    public sealed class GUILayoutOption
    {
        internal GUILayoutOption() { }
    }

    public class GUILayout
    {
        /// <summary>
        /// Draws nothing and ignores the options. It is true only inside OnGUI, for a label queued
        /// with Host.PressButton before the frame, where Unity returns true when the drawn button
        /// is clicked.
        /// </summary>
        public static bool Button(string text, params GUILayoutOption[] options) => Host.inGUI && Host.buttonsNow.Contains(text);
        /// <summary>
        /// BeginHorizontal, EndHorizontal and Space have empty bodies here and arrange nothing,
        /// unlike Unity's layout.
        /// </summary>
        public static void BeginHorizontal(params GUILayoutOption[] options) { }
        public static void EndHorizontal() { }
        public static void Space(float pixels) { }
        /// <summary>
        /// Width and Height drop their argument, so the returned option carries no size.
        /// </summary>
        public static GUILayoutOption Width(float width) => new GUILayoutOption();
        public static GUILayoutOption Height(float height) => new GUILayoutOption();
    }
}
