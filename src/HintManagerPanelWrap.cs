/*
 * Exposes HintManagerPanel's static addPrompt and a read-only Instance property to Lua, plus __eq
 * and __tostring. Exceptions in each wrapper are converted into Lua errors.
 */
using System;
using LuaInterface;

public class HintManagerPanelWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HintManagerPanel), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("addPrompt", new LuaCSFunction(HintManagerPanelWrap.addPrompt));
		L.RegFunction("__eq", new LuaCSFunction(HintManagerPanelWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Passing null as the setter makes Instance read-only from Lua.
		L.RegVar("Instance", new LuaCSFunction(HintManagerPanelWrap.get_Instance), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int addPrompt(IntPtr L)
	{
		int result;
		try
		{
			// addPrompt is static, so the stack holds only the string; calling it with colon
			// syntax would supply two arguments and fail this check.
			ToLua.CheckArgsCount(L, 1);
			string context = ToLua.CheckString(L, 1);
			HintManagerPanel.addPrompt(context);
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		int result;
		try
		{
			// Pushes whatever Instance holds, which may be nil.
			ToLua.Push(L, HintManagerPanel.Instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
