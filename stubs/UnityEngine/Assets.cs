// Stand-in for the Unity engine (UnityEngine): Resources, AssetBundle, AssetBundleManifest, TextAsset, and the loader
// that builds GameObjects from the JSON views (prefabs/scenes) the data folders hold.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.Json;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        string content;
        byte[] data;
        public TextAsset() : this("") { }
        public TextAsset(string text) { content = text; }
        internal TextAsset(byte[] bytes) { data = bytes; }
        public string text => content ??= Encoding.UTF8.GetString(data).TrimStart('\uFEFF');
        public byte[] bytes => data ??= Encoding.UTF8.GetBytes(content);
        public override string ToString() => text;
    }

    public sealed class Resources
    {
        static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();

        internal static void ResetState()
        {
            foreach (var o in cache.Values) if (o) Host.DestroyNow(o);
            cache.Clear();
            AssetBundle.open.Clear();
        }

        // path (no extension) under Resources/: .json → GameObject template (or a {"type": ...} placeholder), .png/.jpg →
        // Texture2D, other → TextAsset.
        public static Object Load(string path)
        {
            if (cache.TryGetValue(path, out var o) && o) return o;
            // Reads loose files from a Resources folder beside the program at run time, whereas
            // Unity loads assets that were built into the player.
            string full = Path.Combine(Application.dataPath, "Resources", path);
            string dir = Path.GetDirectoryName(full), stem = Path.GetFileName(full);
            if (!Directory.Exists(dir)) return null;
            string file = Directory.GetFiles(dir, stem + ".*").Where(f => Path.GetFileNameWithoutExtension(f) == stem && !f.EndsWith(".meta"))
                .OrderBy(f => f.EndsWith(".json") ? 0 : 1).FirstOrDefault();
            if (file == null) return null;
            var bytes = File.ReadAllBytes(file);
            o = Path.GetExtension(file).ToLowerInvariant() switch
            {
                ".json" => Views.Asset(Views.Parse(bytes), stem),
                ".png" or ".jpg" or ".jpeg" => Views.Image(bytes),
                _ => new TextAsset(bytes),
            };
            if (!(o is GameObject)) o.name = stem;
            return cache[path] = o;
        }

        public static T Load<T>(string path) where T : Object => Views.As<T>(Load(path));
    }

    public class AssetBundle : Object
    {
        internal static readonly HashSet<string> open = new HashSet<string>();
        readonly Dictionary<string, JsonElement> entries = new Dictionary<string, JsonElement>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>(StringComparer.OrdinalIgnoreCase);
        string file;

        public static AssetBundle LoadFromFile(string path)
        {
            if (!File.Exists(path)) { Debug.LogError("Unable to open archive file: " + path); return null; }
            string full = Path.GetFullPath(path);
            if (open.Contains(full))
            {
                Debug.LogError("The AssetBundle '" + path + "' can't be loaded because another AssetBundle with the same files is already loaded.");
                return null;
            }
            // The file is read as one JSON object of named assets rather than Unity's binary
            // bundle format, so a real Unity bundle fails to parse here and gives null after an
            // error log.
            var b = FromBytes(File.ReadAllBytes(path), Path.GetFileName(path));
            if (b != null) { b.file = full; open.Add(full); }
            return b;
        }

        public static AssetBundle LoadFromMemory(byte[] binary) => FromBytes(binary, "");

        static AssetBundle FromBytes(byte[] bytes, string name)
        {
            JsonElement root;
            try { root = Views.Parse(bytes); } catch (Exception) { root = default; }
            if (root.ValueKind != JsonValueKind.Object)
            {
                Debug.LogError("Failed to read data for the AssetBundle '" + name + "'.");
                return null;
            }
            var b = new AssetBundle { name = name };
            foreach (var p in root.EnumerateObject()) b.entries[p.Name] = p.Value;
            return b;
        }

        public Object LoadAsset(string name)
        {
            if (loaded.TryGetValue(name, out var o)) return o;
            return entries.TryGetValue(name, out var e) ? loaded[name] = Views.Asset(e, name) : null;
        }

        public T LoadAsset<T>(string name) where T : Object => Views.As<T>(LoadAsset(name));

        public void Unload(bool unloadAllLoadedObjects)
        {
            if (file != null) open.Remove(file);
            if (unloadAllLoadedObjects) foreach (var o in loaded.Values) if (o) Host.DestroyNow(o);
            destroyed = true;
        }
    }

    public class AssetBundleManifest : Object
    {
        internal readonly Dictionary<string, string[]> deps = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
        internal string[] variants = new string[0];

        public string[] GetDirectDependencies(string assetBundleName) =>
            deps.TryGetValue(assetBundleName, out var d) ? (string[])d.Clone() : new string[0];

        public string[] GetAllDependencies(string assetBundleName)
        {
            var all = new List<string>();
            void Walk(string n)
            {
                foreach (var d in GetDirectDependencies(n))
                    if (!all.Contains(d) && !string.Equals(d, assetBundleName, StringComparison.OrdinalIgnoreCase)) { all.Add(d); Walk(d); }
            }
            Walk(assetBundleName);
            return all.ToArray();
        }

        public string[] GetAllAssetBundlesWithVariant() => (string[])variants.Clone();
    }

    // The JSON view loader: {"name", "active", "components", "fields", "children"} → a template GameObject tree.
    internal static class Views
    {
        static readonly JsonDocumentOptions options = new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true };
        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        internal static JsonElement Parse(byte[] bytes)
        {
            using var doc = JsonDocument.Parse(Encoding.UTF8.GetString(bytes).TrimStart('\uFEFF'), options);
            return doc.RootElement.Clone();
        }

        internal static T As<T>(Object o) where T : Object =>
            o as T ?? (o is GameObject g && typeof(Component).IsAssignableFrom(typeof(T)) ? g.GetComponent<T>() : null);

        // A bundle asset: {"type": ...} placeholder or manifest, {"text": ...} TextAsset, otherwise a view.
        internal static Object Asset(JsonElement e, string name)
        {
            if (e.ValueKind != JsonValueKind.Object) return null;
            if (e.TryGetProperty("type", out var t) && t.ValueKind == JsonValueKind.String)
            {
                if (t.GetString() == "AssetBundleManifest") return Manifest(e);
                // A type-only entry gives a new, empty object of that type with only its name set,
                // not the asset data Unity would load.
                var o = Placeholder(t.GetString());
                if (o != null) o.name = name;
                return o;
            }
            if (e.TryGetProperty("text", out var text)) return new TextAsset(text.GetString()) { name = name };
            return Build(e, name);
        }

        static AssetBundleManifest Manifest(JsonElement e)
        {
            var m = new AssetBundleManifest { name = "AssetBundleManifest" };
            if (e.TryGetProperty("dependencies", out var d))
                foreach (var p in d.EnumerateObject()) m.deps[p.Name] = p.Value.EnumerateArray().Select(x => x.GetString()).ToArray();
            if (e.TryGetProperty("variants", out var v)) m.variants = v.EnumerateArray().Select(x => x.GetString()).ToArray();
            return m;
        }

        internal static Object Placeholder(string typeName)
        {
            var t = FindType("UnityEngine." + typeName) ?? FindType(typeName);
            if (t == null || !typeof(Object).IsAssignableFrom(t)) { Debug.LogError("Unknown asset type " + typeName); return null; }
            if (t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null)
                return (Object)Activator.CreateInstance(t, true);
            var c = t.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).OrderBy(x => x.GetParameters().Length).First();
            return (Object)c.Invoke(c.GetParameters().Select(p => p.HasDefaultValue ? p.DefaultValue
                : p.ParameterType == typeof(int) ? 2 : p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray());
        }

        internal static Object Image(byte[] bytes)
        {
            var tex = Placeholder("Texture2D");
            var load = FindType("UnityEngine.ImageConversion")?.GetMethod("LoadImage");
            if (load != null)
            {
                var args = new object[load.GetParameters().Length];
                args[0] = tex; args[1] = bytes;
                for (int i = 2; i < args.Length; i++) args[i] = load.GetParameters()[i].DefaultValue;
                load.Invoke(null, args);
            }
            return tex;
        }

        internal static Type FindType(string name)
        {
            lock (types)
            {
                if (types.TryGetValue(name, out var t)) return t;
                var asms = AppDomain.CurrentDomain.GetAssemblies();
                t = Type.GetType(name) ?? asms.Select(a => a.GetType(name)).FirstOrDefault(x => x != null);
                if (t == null && !name.Contains('.'))
                    t = asms.SelectMany(Loadable).FirstOrDefault(x => x.Name == name && typeof(Object).IsAssignableFrom(x));
                return types[name] = t;
            }
        }

        static IEnumerable<Type> Loadable(Assembly a)
        {
            try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(x => x != null); }
        }

        internal static GameObject Build(JsonElement view, string name)
        {
            var binds = new List<(GameObject, JsonElement)>();
            var root = Create(view, name, null, binds);
            foreach (var (go, fields) in binds) Bind(go, fields, root);
            return root;
        }

        static GameObject Create(JsonElement v, string name, Transform parent, List<(GameObject, JsonElement)> binds)
        {
            var go = new GameObject(v.TryGetProperty("name", out var n) ? n.GetString() : name ?? "GameObject", false);
            if (v.TryGetProperty("active", out var a) && a.ValueKind == JsonValueKind.False) go.activeSelfValue = false;
            if (v.TryGetProperty("tag", out var tag)) go.tag = tag.GetString();
            if (v.TryGetProperty("components", out var cs))
                foreach (var c in cs.EnumerateArray())
                {
                    var t = FindType(c.GetString());
                    if (t == null || !typeof(Component).IsAssignableFrom(t)) Debug.LogError("Unknown component type " + c.GetString());
                    else go.AddComponent(t);
                }
            if (parent != null) go.transform.Attach(parent, -1);
            if (v.TryGetProperty("fields", out var f)) binds.Add((go, f));
            if (v.TryGetProperty("children", out var ch))
                foreach (var c in ch.EnumerateArray()) Create(c, null, go.transform, binds);
            return go;
        }

        /// <summary>
        /// Any field, public or private, and any writable property can be set here, whereas Unity's
        /// serializer fills only public or [SerializeField] fields and never calls property
        /// setters.
        /// </summary>
        static MemberInfo FindMember(Type t, string name)
        {
            for (; t != null && t != typeof(object); t = t.BaseType)
            {
                var f = t.GetField(name, Members);
                if (f != null) return f;
                var p = t.GetProperty(name, Members);
                if (p != null && p.CanWrite) return p;
            }
            return null;
        }

        // "member" → the first component (or the GameObject) having it; "Type.member" → that component's member.
        static void Bind(GameObject go, JsonElement fields, GameObject root)
        {
            foreach (var p in fields.EnumerateObject())
            {
                object target = null;
                MemberInfo member = null;
                int dot = p.Name.LastIndexOf('.');
                if (dot > 0)
                {
                    var ct = FindType(p.Name.Substring(0, dot));
                    target = ct == null ? null : go.GetComponent(ct);
                    if (target != null) member = FindMember(target.GetType(), p.Name.Substring(dot + 1));
                }
                else
                {
                    foreach (var c in go.components)
                        if ((member = FindMember(c.GetType(), p.Name)) != null) { target = c; break; }
                    if (member == null && (member = FindMember(typeof(GameObject), p.Name)) != null) target = go;
                }
                // An unknown field logs a warning here, whereas Unity ignores serialized data for
                // a field that does not exist.
                if (member == null) { Debug.LogWarning("View field '" + p.Name + "' not found on '" + go.name + "'"); continue; }
                try
                {
                    if (member is FieldInfo fi) fi.SetValue(target, Convert(p.Value, fi.FieldType, root));
                    else ((PropertyInfo)member).SetValue(target, Convert(p.Value, ((PropertyInfo)member).PropertyType, root));
                }
                catch (Exception e) { Debug.LogWarning("View field '" + p.Name + "' on '" + go.name + "': " + e.Message); }
            }
        }

        static object Convert(JsonElement v, Type t, GameObject root)
        {
            if (v.ValueKind == JsonValueKind.Null) return t.IsValueType ? Activator.CreateInstance(t) : null;
            if (v.ValueKind == JsonValueKind.String && (t == typeof(GameObject) || t == typeof(Object) || t.IsInterface || typeof(Component).IsAssignableFrom(t)))
            {
                string path = v.GetString();
                var g = path == "." || path == "" ? root : root.transform.Find(path)?.gameObject;
                if (g == null) throw new ArgumentException("no object at path '" + path + "'");
                return t == typeof(GameObject) || t == typeof(Object) ? g : g.GetComponent(t);
            }
            if (t == typeof(string)) return v.ValueKind == JsonValueKind.String ? v.GetString() : v.GetRawText();
            if (t.IsEnum) return v.ValueKind == JsonValueKind.String ? Enum.Parse(t, v.GetString(), true) : Enum.ToObject(t, v.GetInt64());
            if (t == typeof(bool)) return v.GetBoolean();
            if (t.IsPrimitive || t == typeof(decimal)) return System.Convert.ChangeType(v.GetDouble(), t, CultureInfo.InvariantCulture);
            if (v.ValueKind == JsonValueKind.Object && typeof(Object).IsAssignableFrom(t)) return Asset(v, "");
            if (v.ValueKind == JsonValueKind.Object)
            {
                // A serializable plain class: a new instance with its members set.
                object o = Activator.CreateInstance(t);
                foreach (var p in v.EnumerateObject())
                {
                    MemberInfo m = FindMember(t, p.Name);
                    if (m is FieldInfo f) f.SetValue(o, Convert(p.Value, f.FieldType, root));
                    else if (m is PropertyInfo pi) pi.SetValue(o, Convert(p.Value, pi.PropertyType, root));
                }
                return o;
            }
            if (v.ValueKind != JsonValueKind.Array) throw new NotSupportedException("cannot set a " + t.Name + " from " + v.GetRawText());
            var items = v.EnumerateArray().ToArray();
            float F(int i) => i < items.Length ? items[i].GetSingle() : 0;
            if (t == typeof(Vector2)) return new Vector2(F(0), F(1));
            if (t == typeof(Vector3)) return new Vector3(F(0), F(1), F(2));
            if (t == typeof(Vector4)) return new Vector4(F(0), F(1), F(2), F(3));
            if (t == typeof(Quaternion)) return Quaternion.Euler(F(0), F(1), F(2));
            if (t == typeof(Rect)) return new Rect(F(0), F(1), F(2), F(3));
            if (t == typeof(Color)) return new Color(F(0), F(1), F(2), items.Length > 3 ? F(3) : 1);
            if (t.IsArray)
            {
                var arr = Array.CreateInstance(t.GetElementType(), items.Length);
                for (int i = 0; i < items.Length; i++) arr.SetValue(Convert(items[i], t.GetElementType(), root), i);
                return arr;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                var list = (IList)Activator.CreateInstance(t);
                foreach (var item in items) list.Add(Convert(item, t.GetGenericArguments()[0], root));
                return list;
            }
            throw new NotSupportedException("cannot set a " + t.Name + " from an array");
        }
    }
}
