/*
 * Exposes GameXyFarmManager to Lua through tolua. Register must run while the LuaState is building
 * its class tables. It maps each Lua name to a static callback, which reads arguments off the Lua
 * stack, calls the C# object and returns how many results it pushed. The class is chained to the
 * Manager binding, so Lua code also reaches the members registered there.
 */
using System;
using LuaInterface;

// Lua binding of LuaFramework.GameXyFarmManager: 2 methods.
public class LuaFramework_GameXyFarmManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.GameXyFarmManager), typeof(Manager), null);
		L.RegFunction("CheckExtractResource", new LuaCSFunction(LuaFramework_GameXyFarmManagerWrap.CheckExtractResource));
		L.RegFunction("OnResourceInited", new LuaCSFunction(LuaFramework_GameXyFarmManagerWrap.OnResourceInited));
		L.RegFunction("__eq", new LuaCSFunction(LuaFramework_GameXyFarmManagerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckExtractResource(IntPtr L)
	{
		int result;
		try
		{
			// The count includes self, so Lua must call this with colon syntax, as
			// mgr:CheckExtractResource(); an extra argument makes the check raise a Lua error.
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameXyFarmManager gameXyFarmManager = (LuaFramework.GameXyFarmManager)ToLua.CheckObject<LuaFramework.GameXyFarmManager>(L, 1);
			gameXyFarmManager.CheckExtractResource();
			result = 0;
		}
		catch (Exception e)
		{
			// A C# exception must not unwind into native Lua code, so it is turned into a Lua
			// error here instead.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnResourceInited(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameXyFarmManager gameXyFarmManager = (LuaFramework.GameXyFarmManager)ToLua.CheckObject<LuaFramework.GameXyFarmManager>(L, 1);
			gameXyFarmManager.OnResourceInited();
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
