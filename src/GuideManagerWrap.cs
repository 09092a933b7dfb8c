/*
 * Exposes three GuideManager instance methods to Lua, along with equality and string conversion.
 * Register must run against the LuaState before Lua code can call them. Each wrapper checks the
 * argument count, reads the instance from stack slot 1 and then the arguments, calls the C#
 * method, and returns how many values it pushed. Any exception is caught and handed to
 * toluaL_exception, which raises it as a Lua error instead of letting it cross the native
 * boundary.
 */
using System;
using LuaInterface;

public class GuideManagerWrap
{
	public static void Register(LuaState L)
	{
		// Declares Manager as the base type, so Lua sees GuideManager as derived from it.
		L.BeginClass(typeof(GuideManager), typeof(Manager), null);
		L.RegFunction("SetMaskGraphic", new LuaCSFunction(GuideManagerWrap.SetMaskGraphic));
		L.RegFunction("ShowHighLight", new LuaCSFunction(GuideManagerWrap.ShowHighLight));
		L.RegFunction("SetColorAlpha", new LuaCSFunction(GuideManagerWrap.SetColorAlpha));
		L.RegFunction("__eq", new LuaCSFunction(GuideManagerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetMaskGraphic(IntPtr L)
	{
		int result;
		try
		{
			// Two slots: the instance at 1 and the GameObject at 2.
			ToLua.CheckArgsCount(L, 2);
			GuideManager guideManager = (GuideManager)ToLua.CheckObject<GuideManager>(L, 1);
			UnityEngine.GameObject mask = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			guideManager.SetMaskGraphic(mask);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowHighLight(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GuideManager guideManager = (GuideManager)ToLua.CheckObject<GuideManager>(L, 1);
			UnityEngine.GameObject Item = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			guideManager.ShowHighLight(Item);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetColorAlpha(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GuideManager guideManager = (GuideManager)ToLua.CheckObject<GuideManager>(L, 1);
			// luaL_checknumber yields a double; the cast truncates toward zero, so 127.9 becomes
			// 127.
			int alpha = (int)LuaDLL.luaL_checknumber(L, 2);
			guideManager.SetColorAlpha(alpha);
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
			// UnityEngine.Object's == operator makes a destroyed object compare equal to nil/null.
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
