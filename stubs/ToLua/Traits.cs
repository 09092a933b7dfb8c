// Replacement for tolua's runtime (LuaInterface) over KeraLua: delegate/type/stack traits, Debugger, LuaException and small attribute/struct types.
using System;
using System.Collections.Generic;

namespace LuaInterface
{
    // Delegate factories by delegate type, filled by DelegateTraits<T>.Init (DelegateFactory.Register).
    public static class DelegateTraits
    {
        internal static readonly Dictionary<Type, DelegateFactory.DelegateCreate> Creators = new Dictionary<Type, DelegateFactory.DelegateCreate>();

        public static Delegate Create(Type t, LuaFunction func, LuaTable self, bool flag)
        {
            if (!Creators.TryGetValue(t, out var create))
                throw new LuaException($"delegate type {t.FullName} is not registered (DelegateFactory.Register)");
            return create(func, self, flag);
        }
    }

    public static class DelegateTraits<T>
    {
        public static void Init(DelegateFactory.DelegateCreate func) => DelegateTraits.Creators[typeof(T)] = func;
        public static Delegate Create(LuaFunction func) => DelegateTraits.Create(typeof(T), func, null, false);
        public static Delegate Create(LuaFunction func, LuaTable self) => DelegateTraits.Create(typeof(T), func, self, true);
    }

    public static class TypeTraits
    {
        internal static readonly Dictionary<Type, Func<IntPtr, int, bool>> Checks = new Dictionary<Type, Func<IntPtr, int, bool>>();
    }

    public static class TypeTraits<T>
    {
        public static Func<IntPtr, int, bool> Check
        {
            get => TypeTraits.Checks.TryGetValue(typeof(T), out var c) ? c : (L, pos) => TypeChecker.CheckType(typeof(T), L, pos);
            set => TypeTraits.Checks[typeof(T)] = value;
        }

        public static void Init(Func<IntPtr, int, bool> check) => Check = check;
    }

    public static class StackTraits<T>
    {
        public static Func<IntPtr, int, T> Check = (L, pos) => ToLua.CheckValue(L, pos, typeof(T)) is T v ? v : default;
        public static Func<IntPtr, int, T> To = (L, pos) => ToLua.ToValue(L, pos, typeof(T)) is T v ? v : default;
        public static Action<IntPtr, T> Push = (L, v) => ToLua.Push(L, v);
    }

    public static class Debugger
    {
        public static void Log(string str) => UnityEngine.Debug.Log(str);
        public static void Log(string str, params object[] args) => UnityEngine.Debug.Log(string.Format(str, args));
        public static void LogWarning(string str) => UnityEngine.Debug.LogWarning(str);
        public static void LogWarning(string str, params object[] args) => UnityEngine.Debug.LogWarning(string.Format(str, args));
        public static void LogError(string str) => UnityEngine.Debug.LogError(str);
        public static void LogError(string str, params object[] args) => UnityEngine.Debug.LogError(string.Format(str, args));
        public static void LogException(Exception e) => UnityEngine.Debug.LogError(e.ToString());
    }

    public class LuaException : Exception
    {
        // Lua's traceback at the point of the error, when the error came from Lua.
        public string LuaTrace { get; }

        public LuaException(string message, string luaTrace = null, Exception inner = null) : base(message, inner)
        {
            LuaTrace = luaTrace;
        }

        public override string ToString() => LuaTrace == null ? base.ToString() : base.ToString() + "\n" + LuaTrace;
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type) { }
    }

    /// <summary>
    /// Holds only eventcode and currentline, unlike tolua's Lua_Debug, which mirrors the full
    /// lua_Debug record with its name, source and line-range fields.
    /// </summary>
    public struct Lua_Debug
    {
        public int eventcode;
        public int currentline;
    }
}
