/*
 * Exposes WWWHelper to Lua with AddWWWTask, a read-only Instance property and __eq/__tostring, all
 * registered under MonoBehaviour as the base class.
 */
using System;
using LuaInterface;

// Lua binding of WWWHelper: 1 method, 1 field/property.
public class WWWHelperWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(WWWHelper), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("AddWWWTask", new LuaCSFunction(WWWHelperWrap.AddWWWTask));
		L.RegFunction("__eq", new LuaCSFunction(WWWHelperWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Only a getter is given, so Lua can read Instance but not assign it.
		L.RegVar("Instance", new LuaCSFunction(WWWHelperWrap.get_Instance), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddWWWTask(IntPtr L)
	{
		int result;
		try
		{
			// Five arguments: the helper first, so Lua calls it with a colon, then the WWWRequest,
			// then the values at positions 3 to 5 converted by CheckDelegate into the begin,
			// finish and error delegates; the download runs as a coroutine and nothing is
			// returned.
			ToLua.CheckArgsCount(L, 5);
			WWWHelper wWWHelper = (WWWHelper)ToLua.CheckObject<WWWHelper>(L, 1);
			WWWRequest req = (WWWRequest)ToLua.CheckObject<WWWRequest>(L, 2);
			WWWHelper.WWWBeginDownLoad begin = (WWWHelper.WWWBeginDownLoad)ToLua.CheckDelegate<WWWHelper.WWWBeginDownLoad>(L, 3);
			WWWHelper.WWWFinishDownLoad finish = (WWWHelper.WWWFinishDownLoad)ToLua.CheckDelegate<WWWHelper.WWWFinishDownLoad>(L, 4);
			WWWHelper.WWWDownLoadError error = (WWWHelper.WWWDownLoadError)ToLua.CheckDelegate<WWWHelper.WWWDownLoadError>(L, 5);
			wWWHelper.AddWWWTask(req, begin, finish, error);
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
			// Reading Instance from Lua creates the helper GameObject when none exists, because
			// the property getter does.
			ToLua.Push(L, WWWHelper.Instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
