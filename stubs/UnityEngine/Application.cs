// Stand-in for the Unity engine (UnityEngine): Application (host settings), PlayerPrefs (a JSON file under persistentDataPath), Debug.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public sealed class Application
    {
        Application() { }
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public delegate void LowMemoryCallback();
        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);

        public static RuntimePlatform platform => Host.Platform;
        public static bool isMobilePlatform => Host.Platform == RuntimePlatform.Android || Host.Platform == RuntimePlatform.IPhonePlayer;
        public static bool isEditor => Host.Platform == RuntimePlatform.WindowsEditor || Host.Platform == RuntimePlatform.OSXEditor || Host.Platform == RuntimePlatform.LinuxEditor;
        public static string version => Host.Version;
        public static string dataPath => AppContext.BaseDirectory.TrimEnd('/', '\\');
        public static string streamingAssetsPath => dataPath + "/StreamingAssets";
        public static string persistentDataPath
        {
            get { Directory.CreateDirectory(Host.PersistentDataPath); return Host.PersistentDataPath; }
        }
        public static NetworkReachability internetReachability => Host.Reachability;
        public static int targetFrameRate { get; set; } = -1;
        /// <summary>
        /// Only writes a log line here, whereas Unity hands the URL to the system to open.
        /// </summary>
        public static void OpenURL(string url) => Debug.Write(LogType.Log, "OpenURL " + url);
        /// <summary>
        /// Only sets a flag, so execution goes on and nothing is shut down here, whereas Unity
        /// quits the running player.
        /// </summary>
        public static void Quit() => Host.QuitRequested = true;
    }

    public class PlayerPrefs
    {
        class Store
        {
            public Dictionary<string, int> Int { get; set; } = new Dictionary<string, int>();
            public Dictionary<string, float> Float { get; set; } = new Dictionary<string, float>();
            public Dictionary<string, string> String { get; set; } = new Dictionary<string, string>();
        }

        static Store store;
        static string loadedFrom;
        static string FilePath => Path.Combine(Host.PersistentDataPath, "PlayerPrefs.json");

        static Store S
        {
            get
            {
                if (loadedFrom != FilePath)
                {
                    loadedFrom = FilePath;
                    store = File.Exists(loadedFrom) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(loadedFrom)) : new Store();
                }
                return store;
            }
        }

        internal static void Forget() => loadedFrom = null;

        static void Set<T>(Dictionary<string, T> d, string key, T value)
        {
            var s = S;
            s.Int.Remove(key); s.Float.Remove(key); s.String.Remove(key);
            d[key] = value;
            // Every set writes the whole file at once, whereas Unity keeps changes in memory until
            // PlayerPrefs.Save or application quit.
            Save();
        }

        public static int GetInt(string key, int defaultValue = 0) => S.Int.TryGetValue(key, out var v) ? v : defaultValue;
        public static float GetFloat(string key, float defaultValue = 0) => S.Float.TryGetValue(key, out var v) ? v : defaultValue;
        public static string GetString(string key, string defaultValue = "") => S.String.TryGetValue(key, out var v) ? v : defaultValue;
        public static void SetInt(string key, int value) => Set(S.Int, key, value);
        public static void SetFloat(string key, float value) => Set(S.Float, key, value);
        public static void SetString(string key, string value) => Set(S.String, key, value);
        public static bool HasKey(string key) => S.Int.ContainsKey(key) || S.Float.ContainsKey(key) || S.String.ContainsKey(key);
        public static void DeleteKey(string key) { var s = S; s.Int.Remove(key); s.Float.Remove(key); s.String.Remove(key); Save(); }
        public static void DeleteAll() { store = new Store(); loadedFrom = FilePath; Save(); }

        public static void Save()
        {
            var s = S;
            Directory.CreateDirectory(Host.PersistentDataPath);
            File.WriteAllText(FilePath, JsonSerializer.Serialize(s));
        }
    }

    public class Debug
    {
        public static void Log(object message) => Write(LogType.Log, message?.ToString() ?? "Null");
        public static void LogWarning(object message) => Write(LogType.Warning, message?.ToString() ?? "Null");
        public static void LogError(object message) => Write(LogType.Error, message?.ToString() ?? "Null");
        public static void LogFormat(string format, params object[] args) => Log(string.Format(format, args));
        public static void LogException(Exception exception)
        {
            lock (Host.Logs) Host.Logs.Add(exception.GetType().Name + ": " + exception.Message);
            Console.WriteLine("[Exception] " + exception);
        }

        // Every line goes to Host.Logs as written and to the console with its level.
        internal static void Write(LogType type, string text)
        {
            lock (Host.Logs) Host.Logs.Add(text);
            Console.WriteLine((type == LogType.Log ? "" : "[" + type + "] ") + text);
        }
    }
}
