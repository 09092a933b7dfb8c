// Replacement for tolua's runtime (LuaInterface) over KeraLua: ToLua (push/check/to conversions) and TypeChecker.
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.InteropServices;
using KeraLua;

namespace LuaInterface
{
    public static class ToLua
    {
        static Lua S(IntPtr L) => Lua.FromIntPtr(L);

        public static void Push(IntPtr L, object o)
        {
            var l = S(L);
            switch (o)
            {
                case null: l.PushNil(); return;
                case string s: LuaDLL.lua_pushstring(L, s); return;
                case bool b: l.PushBoolean(b); return;
                case int i: l.PushInteger(i); return;
                // Pushes a native Lua integer, unlike tolua, which pushes a long as its own int64
                // userdata.
                case long i: l.PushInteger(i); return;
                case short i: l.PushInteger(i); return;
                case sbyte i: l.PushInteger(i); return;
                case byte i: l.PushInteger(i); return;
                case ushort i: l.PushInteger(i); return;
                case uint i: l.PushInteger(i); return;
                case char c: l.PushInteger(c); return;
                case ulong u: if (u <= long.MaxValue) l.PushInteger((long)u); else l.PushNumber(u); return;
                case float f: l.PushNumber(f); return;
                case double d: l.PushNumber(d); return;
                case decimal m: l.PushNumber((double)m); return;
                case LuaBaseRef r: r.PushSelf(L); return;
                // Pushes a plain table holding only x, y and z with no metatable, unlike tolua,
                // which pushes a Vector3 as a Lua Vector3 value carrying that type's metatable.
                case UnityEngine.Vector3 v:
                    l.NewTable();
                    foreach (var (k, x) in new[] { ("x", v.x), ("y", v.y), ("z", v.z) })
                    {
                        l.PushNumber(x);
                        LuaDLL.RawSetField(L, -2, k);
                    }
                    return;
                default: LuaState.Get(L).PushUserObject(L, o); return;
            }
        }

        public static void PushObject(IntPtr L, object o) => Push(L, o);
        public static void PushSealed<T>(IntPtr L, T o) => Push(L, o);
        public static void PushValue<T>(IntPtr L, T v) where T : struct => Push(L, v);

        // The C# object held by one of our userdata at idx (false for any other value).
        internal static bool TryGetObject(IntPtr L, int idx, out object o)
        {
            o = null;
            var l = S(L);
            if (l.Type(idx) != LuaType.UserData || !l.GetMetaTable(idx)) return false;
            LuaDLL.RawGetField(L, -1, ".tid");
            bool ours = l.Type(-1) == LuaType.Number;
            l.Pop(2);
            if (!ours) return false;
            o = LuaState.Get(L).GetUserObject(Marshal.ReadInt32(l.ToUserData(idx)));
            return true;
        }

        public static object ToObject(IntPtr L, int pos)
        {
            var l = S(L);
            switch (l.Type(pos))
            {
                case LuaType.Boolean: return l.ToBoolean(pos);
                case LuaType.Number: return l.ToNumber(pos);
                case LuaType.String: return LuaDLL.ToStr(L, pos);
                case LuaType.Table: return new LuaTable(LuaState.Get(L), RefValue(L, pos), null);
                case LuaType.Function: return new LuaFunction(LuaState.Get(L), RefValue(L, pos), null);
                case LuaType.LightUserData: return l.ToUserData(pos);
                case LuaType.UserData: TryGetObject(L, pos, out object o); return o;
                default: return null;
            }
        }

        static int RefValue(IntPtr L, int pos)
        {
            S(L).PushCopy(pos);
            return LuaDLL.Ref(L);
        }

        public static string ToString(IntPtr L, int pos)
            => LuaDLL.ToStr(L, pos) ?? ToObject(L, pos)?.ToString();

        public static string CheckString(IntPtr L, int pos)
        {
            var t = S(L).Type(pos);
            if (t <= LuaType.Nil) return null;
            if (t == LuaType.String || t == LuaType.Number) return LuaDLL.ToStr(L, pos);
            throw LuaDLL.ArgError(L, pos, "string");
        }

        public static void CheckArgsCount(IntPtr L, int count)
        {
            int n = S(L).GetTop();
            if (n != count) throw new LuaException($"no overload for method takes '{n}' arguments ({count} expected)");
        }

        public static LuaFunction CheckLuaFunction(IntPtr L, int pos)
        {
            var t = S(L).Type(pos);
            if (t <= LuaType.Nil) return null;
            if (t != LuaType.Function) throw LuaDLL.ArgError(L, pos, "function");
            return new LuaFunction(LuaState.Get(L), RefValue(L, pos), null);
        }

        public static LuaTable CheckLuaTable(IntPtr L, int pos)
        {
            var t = S(L).Type(pos);
            if (t <= LuaType.Nil) return null;
            if (t != LuaType.Table) throw LuaDLL.ArgError(L, pos, "table");
            return new LuaTable(LuaState.Get(L), RefValue(L, pos), null);
        }

        public static Delegate CheckDelegate<T>(IntPtr L, int pos) => CheckDelegate(typeof(T), L, pos);

        public static Delegate CheckDelegate(Type t, IntPtr L, int pos)
        {
            var lt = S(L).Type(pos);
            if (lt <= LuaType.Nil) return null;
            if (lt == LuaType.Function) return DelegateTraits.Create(t, CheckLuaFunction(L, pos), null, false);
            if (TryGetObject(L, pos, out object o) && (o == null || t.IsInstanceOfType(o))) return (Delegate)o;
            throw LuaDLL.ArgError(L, pos, t.FullName);
        }

        public static object CheckObject<T>(IntPtr L, int pos) where T : class => CheckObject(L, pos, typeof(T));

        public static object CheckObject(IntPtr L, int pos, Type type) => CheckValue(L, pos, type);

        // Converts the Lua value at pos to `t`, raising an argument error (LuaException) when it does not fit.
        public static object CheckValue(IntPtr L, int pos, Type t)
        {
            var l = S(L);
            var lt = l.Type(pos);
            if (t == typeof(object)) return ToObject(L, pos);
            if (t == typeof(string)) return CheckString(L, pos);
            var u = Nullable.GetUnderlyingType(t) ?? t;
            if (lt <= LuaType.Nil)
            {
                if (!t.IsValueType || u != t) return null;
                throw LuaDLL.ArgError(L, pos, t.FullName);
            }
            if (u == typeof(bool)) return LuaDLL.luaL_checkboolean(L, pos);
            if (u.IsEnum && lt == LuaType.Number) return Enum.ToObject(u, (long)l.ToNumber(pos));
            if (u.IsPrimitive || u == typeof(decimal))
            {
                double d = LuaDLL.luaL_checknumber(L, pos);
                if (u == typeof(float) || u == typeof(double) || u == typeof(decimal)) return Convert.ChangeType(d, u, CultureInfo.InvariantCulture);
                if (u == typeof(char)) return (char)(long)d;
                return u == typeof(ulong) ? (object)(ulong)d : Convert.ChangeType((long)d, u, CultureInfo.InvariantCulture);
            }
            if (u == typeof(LuaFunction)) return CheckLuaFunction(L, pos);
            if (u == typeof(LuaTable)) return CheckLuaTable(L, pos);
            if (typeof(Delegate).IsAssignableFrom(u) && lt == LuaType.Function) return CheckDelegate(u, L, pos);
            if (u == typeof(UnityEngine.Vector2) && lt == LuaType.Table) return ToVector2(L, pos);
            if (u == typeof(UnityEngine.Vector3) && lt == LuaType.Table) return ToVector3(L, pos);
            if (u.IsArray && lt == LuaType.Table) return CheckArray(L, pos, u.GetElementType());
            if (TryGetObject(L, pos, out object o) && (o == null ? !u.IsValueType : u.IsInstanceOfType(o))) return o;
            throw LuaDLL.ArgError(L, pos, u.FullName);
        }

        // Like CheckValue but lenient: nil gives the default value, numbers convert to the target.
        public static object ToValue(IntPtr L, int pos, Type t)
        {
            var u = Nullable.GetUnderlyingType(t) ?? t;
            var o = ToObject(L, pos);
            if (o == null) return t.IsValueType && u == t ? Activator.CreateInstance(t) : null;
            if (u.IsInstanceOfType(o)) return o;
            if (o is double d)
            {
                if (u.IsEnum) return Enum.ToObject(u, (long)d);
                if (u.IsPrimitive || u == typeof(decimal)) return CheckValue(L, pos, u);
            }
            if (u == typeof(string)) return o.ToString();
            return CheckValue(L, pos, t);
        }

        public static object[] CheckObjectArray(IntPtr L, int pos)
        {
            var l = S(L);
            var lt = l.Type(pos);
            if (lt <= LuaType.Nil) return null;
            if (lt == LuaType.Table) return (object[])CheckArray(L, pos, typeof(object));
            if (TryGetObject(L, pos, out object o) && o is object[] a) return a;
            throw LuaDLL.ArgError(L, pos, "object[]");
        }

        // The sequence of the table at pos as an array of e, each element converted as an argument of type e.
        static Array CheckArray(IntPtr L, int pos, Type e)
        {
            var l = S(L);
            pos = l.AbsIndex(pos);
            var arr = Array.CreateInstance(e, (int)l.RawLen(pos));
            for (int i = 0; i < arr.Length; i++)
            {
                l.RawGetInteger(pos, i + 1);
                try { arr.SetValue(CheckValue(L, -1, e), i); }
                finally { l.Pop(1); }
            }
            return arr;
        }

        public static UnityEngine.Vector2 ToVector2(IntPtr L, int pos)
        {
            var l = S(L);
            if (l.Type(pos) == LuaType.Table)
            {
                pos = l.AbsIndex(pos);
                return new UnityEngine.Vector2(Field(L, pos, "x"), Field(L, pos, "y"));
            }
            return TryGetObject(L, pos, out object o) && o is UnityEngine.Vector2 w ? w : default;
        }

        // Number field k of the table at the absolute index pos.
        static float Field(IntPtr L, int pos, string k)
        {
            LuaDLL.RawGetField(L, pos, k);
            float f = (float)S(L).ToNumber(-1);
            S(L).Pop(1);
            return f;
        }

        public static UnityEngine.Vector3 ToVector3(IntPtr L, int pos)
        {
            var l = S(L);
            if (l.Type(pos) == LuaType.Table)
            {
                pos = l.AbsIndex(pos);
                return new UnityEngine.Vector3(Field(L, pos, "x"), Field(L, pos, "y"), Field(L, pos, "z"));
            }
            return TryGetObject(L, pos, out object o) && o is UnityEngine.Vector3 w ? w : default;
        }

        public static int op_ToString(IntPtr L)
        {
            var o = ToObject(L, 1);
            LuaDLL.lua_pushstring(L, o?.ToString() ?? "null");
            return 1;
        }
    }

    public static class TypeChecker
    {
        public static bool CheckTypes<T1>(IntPtr L, int pos) => CheckType(typeof(T1), L, pos);
        public static bool CheckTypes<T1, T2>(IntPtr L, int pos) => CheckType(typeof(T1), L, pos) && CheckType(typeof(T2), L, pos + 1);
        public static bool CheckTypes<T1, T2, T3>(IntPtr L, int pos) => CheckTypes<T1, T2>(L, pos) && CheckType(typeof(T3), L, pos + 2);
        public static bool CheckTypes<T1, T2, T3, T4>(IntPtr L, int pos) => CheckTypes<T1, T2>(L, pos) && CheckTypes<T3, T4>(L, pos + 2);

        public static bool CheckType(Type t, IntPtr L, int pos)
        {
            if (TypeTraits.Checks.TryGetValue(t, out var check) && check != null) return check(L, pos);
            var lt = Lua.FromIntPtr(L).Type(pos);
            if (t == typeof(object)) return lt != LuaType.None;
            var u = Nullable.GetUnderlyingType(t) ?? t;
            if (lt <= LuaType.Nil) return !t.IsValueType || u != t;
            if (u == typeof(string)) return lt == LuaType.String;
            if (u == typeof(bool)) return lt == LuaType.Boolean;
            if (u.IsPrimitive || u == typeof(decimal)) return lt == LuaType.Number;
            if (u == typeof(LuaFunction)) return lt == LuaType.Function;
            if (u == typeof(LuaTable)) return lt == LuaType.Table;
            if (typeof(Delegate).IsAssignableFrom(u)) return CheckDelegateType(u, L, pos);
            return ToLua.TryGetObject(L, pos, out object o) && u.IsInstanceOfType(o);
        }

        public static bool CheckDelegateType(Type type, IntPtr L, int pos)
        {
            var lt = Lua.FromIntPtr(L).Type(pos);
            if (lt <= LuaType.Nil || lt == LuaType.Function) return true;
            return ToLua.TryGetObject(L, pos, out object o) && type.IsInstanceOfType(o);
        }

        public static bool CheckEnumType(Type type, IntPtr L, int pos)
            => ToLua.TryGetObject(L, pos, out object o) && type.IsInstanceOfType(o);
    }
}
