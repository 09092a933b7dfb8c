// Replacement for tolua's runtime (LuaInterface) over KeraLua: LuaDLL, the raw lua_*/luaL_*/tolua_* calls on a state pointer.
using System;
using System.Runtime.InteropServices;
using System.Text;
using KeraLua;

namespace LuaInterface
{
    public static class LuaDLL
    {
        // A bound function returns this (after pushing the message) to ask for a Lua error; the trampoline
        // turns it into (MARK, message) and the Lua-side wrapper raises error(message, 2).
        internal const int ErrorReturn = -0x10000;
        internal static readonly IntPtr Mark = Marshal.AllocHGlobal(8);

        internal static Lua S(IntPtr L) => Lua.FromIntPtr(L);

        public static int lua_gettop(IntPtr L) => S(L).GetTop();
        public static void lua_settop(IntPtr L, int top) => S(L).SetTop(top);
        public static void lua_pop(IntPtr L, int n) => S(L).Pop(n);
        public static void lua_pushvalue(IntPtr L, int idx) => S(L).PushCopy(idx);
        public static int lua_type(IntPtr L, int idx) => (int)S(L).Type(idx);
        public static bool lua_isnil(IntPtr L, int idx) => S(L).Type(idx) <= LuaType.Nil;
        public static int lua_isuserdata(IntPtr L, int idx) => S(L).IsUserData(idx) ? 1 : 0;
        public static bool lua_toboolean(IntPtr L, int idx) => S(L).ToBoolean(idx);
        public static double lua_tonumber(IntPtr L, int idx) => S(L).ToNumber(idx);
        public static string lua_tostring(IntPtr L, int idx) => ToStr(L, idx);
        public static void lua_pushnil(IntPtr L) => S(L).PushNil();
        public static void lua_pushboolean(IntPtr L, bool value) => S(L).PushBoolean(value);
        public static void lua_pushinteger(IntPtr L, long n) => S(L).PushInteger(n);
        public static void lua_pushnumber(IntPtr L, double n) => S(L).PushNumber(n);

        public static void lua_pushstring(IntPtr L, string s)
        {
            if (s == null) S(L).PushNil();
            else S(L).PushBuffer(Encoding.UTF8.GetBytes(s));
        }

        public static double luaL_checknumber(IntPtr L, int idx)
        {
            var n = S(L).ToNumberX(idx);
            if (n == null) throw ArgError(L, idx, "number");
            return n.Value;
        }

        public static long luaL_checkinteger(IntPtr L, int idx) => (long)luaL_checknumber(L, idx);

        public static bool luaL_checkboolean(IntPtr L, int idx)
        {
            if (S(L).Type(idx) != LuaType.Boolean) throw ArgError(L, idx, "boolean");
            return S(L).ToBoolean(idx);
        }

        // Pushes the message and returns the marker; the caller returns it from its LuaCSFunction.
        public static int luaL_throw(IntPtr L, string message)
        {
            lua_pushstring(L, message ?? "error");
            return ErrorReturn;
        }

        public static int toluaL_exception(IntPtr L, Exception e, object o = null, string msg = null)
        {
            if (e is System.Reflection.TargetInvocationException && e.InnerException != null) e = e.InnerException;
            return luaL_throw(L, o == null && msg != null ? msg : e.Message);
        }

        internal static LuaException ArgError(IntPtr L, int idx, string expected)
            => new LuaException($"bad argument #{idx} ({expected} expected, got {TypeName(L, idx)})");

        internal static string TypeName(IntPtr L, int idx)
        {
            var t = S(L).Type(idx);
            if (t == LuaType.UserData && ToLua.TryGetObject(L, idx, out object o) && o != null) return o.GetType().FullName;
            return t == LuaType.None ? "no value" : S(L).TypeName(t);
        }

        // Strings and numbers as Lua's tostring would give them (numbers converted on a copy), else null.
        internal static string ToStr(IntPtr L, int idx)
        {
            var l = S(L);
            var t = l.Type(idx);
            if (t == LuaType.String) return Encoding.UTF8.GetString(l.ToBuffer(idx, false));
            if (t != LuaType.Number) return null;
            l.PushCopy(idx);
            string s = Encoding.UTF8.GetString(l.ToBuffer(-1, false));
            l.Pop(1);
            return s;
        }

        internal static void RawGetField(IntPtr L, int idx, string key)
        {
            var l = S(L);
            idx = l.AbsIndex(idx);
            lua_pushstring(L, key);
            l.RawGet(idx);
        }

        // t[key] = top of stack (popped), raw.
        internal static void RawSetField(IntPtr L, int idx, string key)
        {
            var l = S(L);
            idx = l.AbsIndex(idx);
            lua_pushstring(L, key);
            l.Insert(-2);
            l.RawSet(idx);
        }

        internal static void GetRef(IntPtr L, int reference) => S(L).RawGetInteger(LuaRegistry.Index, reference);
        internal static int Ref(IntPtr L) => S(L).Ref(LuaRegistry.Index);

        // Runs the function below nargs arguments under pcall with the traceback handler; throws LuaException.
        internal static void PCall(IntPtr L, int nargs, int nresults)
        {
            var l = S(L);
            var st = LuaState.Get(L);
            int fn = l.GetTop() - nargs;
            GetRef(L, st.handlerRef);
            l.Insert(fn);
            var status = l.PCall(nargs, nresults, fn);
            l.Remove(fn);
            if (status != LuaStatus.OK) throw st.PopError(L);
        }

        internal static void PushCSFunction(IntPtr L, LuaCSFunction fn)
        {
            KeraLua.LuaFunction tramp = p => Invoke(fn, p);
            LuaState.Keep.Add(tramp);
            S(L).PushCFunction(tramp);
        }

        static int Invoke(LuaCSFunction fn, IntPtr L)
        {
            int n;
            try { n = fn(L); }
            catch (Exception e) { n = toluaL_exception(L, e); }
            if (n != ErrorReturn) return n;
            var l = S(L);
            l.PushLightUserData(Mark);
            l.Insert(-2);
            return 2;
        }
    }
}
