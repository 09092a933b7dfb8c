/*
 * Exposes LuaProfiler to Lua as a class with a New constructor and a __tostring that goes through
 * ToLua.op_ToString.
 */
using System;
using LuaInterface;

// Lua binding of LuaProfiler: no public members of its own.
public class LuaProfilerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaProfiler), typeof(System.Object), null);
		L.RegFunction("New", new LuaCSFunction(LuaProfilerWrap._CreateLuaProfiler));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateLuaProfiler(IntPtr L)
	{
		int result;
		try
		{
			// Any Lua argument makes this throw before a LuaProfiler is created; on success one
			// value, the pushed object, is returned.
			ToLua.CheckArgsCount(L, 0);
			LuaProfiler o = new LuaProfiler();
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
