// Stand-in for the Unity engine (UnityEngine): the Android Java bridge. Every call is logged to Host.DeviceCalls and
// answered from Host.DeviceAnswers (by method/field name) or with a default; a returned AndroidJavaObject is never null.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace UnityEngine
{
    public static partial class Host
    {
        public static readonly List<string> DeviceCalls = new List<string>();
        public static readonly Dictionary<string, object> DeviceAnswers = new Dictionary<string, object>();
        static readonly bool deviceHooked = HookDevice();

        static bool HookDevice()
        {
            ResetHook += () => { DeviceCalls.Clear(); DeviceAnswers.Clear(); };
            return true;
        }
    }

    public class AndroidJavaObject : IDisposable
    {
        internal readonly string className;

        public AndroidJavaObject(string className, params object[] args)
        {
            this.className = className;
            Log("new", className, args);
        }

        internal AndroidJavaObject(string className, bool quiet) => this.className = className;

        public void Call(string methodName, params object[] args) => Log("Call", methodName, args);
        public T Call<T>(string methodName, params object[] args) => Answer<T>("Call", methodName, args);
        public void CallStatic(string methodName, params object[] args) => Log("CallStatic", methodName, args);
        public T CallStatic<T>(string methodName, params object[] args) => Answer<T>("CallStatic", methodName, args);
        public T GetStatic<T>(string fieldName) => Answer<T>("GetStatic", fieldName, null);
        /// <summary>
        /// Dispose does nothing here, whereas Unity's Dispose releases the object's Java reference.
        /// </summary>
        public void Dispose() { }
        public override string ToString() => className;

        static void Log(string kind, string name, object[] args)
        {
            string line = kind + " " + name;
            if (args != null) line += "(" + string.Join(", ", args.Select(Show)) + ")";
            Host.DeviceCalls.Add(line);
        }

        static string Show(object a) => a switch
        {
            null => "null",
            byte[] b => "byte[" + b.Length + "]",
            IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
            _ => a.ToString(),
        };

        static T Answer<T>(string kind, string name, object[] args)
        {
            Log(kind, name, args);
            if (Host.DeviceAnswers.TryGetValue(name, out object v))
                return v is T t ? t : (T)System.Convert.ChangeType(v, typeof(T), CultureInfo.InvariantCulture);
            if (typeof(T) == typeof(AndroidJavaObject)) return (T)(object)new AndroidJavaObject(name, true);
            return default;
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        /// <summary>
        /// The class name is not looked up, so an unknown name raises no error here, whereas Unity
        /// throws an AndroidJavaException when the Java class cannot be found.
        /// </summary>
        public AndroidJavaClass(string className) : base(className, true) { }
    }
}
