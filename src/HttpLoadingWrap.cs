/*
 * Exposes two HttpLoading instance methods and a read-only Instance to Lua, plus __eq and
 * __tostring. Lua code typically fetches Instance and then calls the methods on it with colon
 * syntax, so slot 1 holds the object. Each wrapper validates its arguments, and any exception,
 * including a type mismatch, becomes a Lua error through toluaL_exception.
 */
using System;
using LuaInterface;

public class HttpLoadingWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HttpLoading), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("SetAnimationActive", new LuaCSFunction(HttpLoadingWrap.SetAnimationActive));
		L.RegFunction("ShowLoadingMessage", new LuaCSFunction(HttpLoadingWrap.ShowLoadingMessage));
		L.RegFunction("__eq", new LuaCSFunction(HttpLoadingWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// No setter is registered, so assigning Instance from Lua is not handled here.
		L.RegVar("Instance", new LuaCSFunction(HttpLoadingWrap.get_Instance), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAnimationActive(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HttpLoading httpLoading = (HttpLoading)ToLua.CheckObject<HttpLoading>(L, 1);
			// luaL_checkboolean is used rather than a truthiness test.
			bool active = LuaDLL.luaL_checkboolean(L, 2);
			httpLoading.SetAnimationActive(active);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowLoadingMessage(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HttpLoading httpLoading = (HttpLoading)ToLua.CheckObject<HttpLoading>(L, 1);
			// CheckString rejects a non-string argument before ShowLoadingMessage runs.
			string context = ToLua.CheckString(L, 2);
			httpLoading.ShowLoadingMessage(context);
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
			// Uses Unity's overloaded ==, so a destroyed panel equals nil.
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
			ToLua.Push(L, HttpLoading.Instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
