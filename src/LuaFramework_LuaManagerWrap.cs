/*
 * Binds LuaManager for Lua so scripts can start the manager, run a file, call a named function
 * with any arguments and close it. Each callback checks self at stack index 1 through CheckObject,
 * forwards the rest and returns the number of values it pushed. CallFunction is the only variadic
 * entry, so it checks its count by hand rather than with CheckArgsCount.
 */
using System;
using LuaInterface;

// Lua binding of LuaFramework.LuaManager: 4 methods.
public class LuaFramework_LuaManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.LuaManager), typeof(Manager), null);
		L.RegFunction("InitStart", new LuaCSFunction(LuaFramework_LuaManagerWrap.InitStart));
		L.RegFunction("DoFile", new LuaCSFunction(LuaFramework_LuaManagerWrap.DoFile));
		L.RegFunction("CallFunction", new LuaCSFunction(LuaFramework_LuaManagerWrap.CallFunction));
		L.RegFunction("Close", new LuaCSFunction(LuaFramework_LuaManagerWrap.Close));
		L.RegFunction("__eq", new LuaCSFunction(LuaFramework_LuaManagerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitStart(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.LuaManager luaManager = (LuaFramework.LuaManager)ToLua.CheckObject<LuaFramework.LuaManager>(L, 1);
			luaManager.InitStart();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DoFile(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.LuaManager luaManager = (LuaFramework.LuaManager)ToLua.CheckObject<LuaFramework.LuaManager>(L, 1);
			// CheckString raises a Lua error when the second argument cannot be read as a string,
			// so DoFile is never reached with a bad filename.
			string filename = ToLua.CheckString(L, 2);
			luaManager.DoFile(filename);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallFunction(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of values passed, counting self and the function name.
			int num = LuaDLL.lua_gettop(L);
			if (num >= 2)
			{
				LuaFramework.LuaManager luaManager = (LuaFramework.LuaManager)ToLua.CheckObject<LuaFramework.LuaManager>(L, 1);
				string funcName = ToLua.CheckString(L, 2);
				// Everything after the name becomes args. With 4 values on the stack the array has
				// 2 entries, read from indices 3 and 4. With exactly 2 values the array is empty.
				object[] args = new object[num - 2];
				for (int i = 0; i < args.Length; i++) args[i] = ToLua.ToObject(L, i + 3);
				object[] o = luaManager.CallFunction(funcName, args);
				// Returning 1 means the whole returned array reaches Lua as one value, not as
				// multiple returns.
				ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				// Fewer than two values means self or the name is missing, and luaL_throw raises
				// this message as a Lua error.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.LuaManager.CallFunction");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Close(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.LuaManager luaManager = (LuaFramework.LuaManager)ToLua.CheckObject<LuaFramework.LuaManager>(L, 1);
			luaManager.Close();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
