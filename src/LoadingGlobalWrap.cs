/*
 * Exposes LoadingGlobal's scene-loading methods and its Instance, nextSceneName and farm_fid
 * members to Lua, with setters for all three. loadScene picks its overload from the stack height,
 * so an optional Lua callback can be omitted. The instance getters and setters read the object
 * with ToObject and keep it in obj before casting. That way the catch block can pass the object to
 * toluaL_exception along with a nil-index message when the target is missing or of the wrong type.
 */
using System;
using LuaInterface;

public class LoadingGlobalWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LoadingGlobal), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("loadScene", new LuaCSFunction(LoadingGlobalWrap.loadScene));
		L.RegFunction("loadMapsScene", new LuaCSFunction(LoadingGlobalWrap.loadMapsScene));
		L.RegFunction("__eq", new LuaCSFunction(LoadingGlobalWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Instance", new LuaCSFunction(LoadingGlobalWrap.get_Instance), new LuaCSFunction(LoadingGlobalWrap.set_Instance));
		L.RegVar("nextSceneName", new LuaCSFunction(LoadingGlobalWrap.get_nextSceneName), new LuaCSFunction(LoadingGlobalWrap.set_nextSceneName));
		L.RegVar("farm_fid", new LuaCSFunction(LoadingGlobalWrap.get_farm_fid), new LuaCSFunction(LoadingGlobalWrap.set_farm_fid));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int loadScene(IntPtr L)
	{
		int result;
		try
		{
			// Stack height selects the overload: 2 means self and name; 3 adds a callback.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				LoadingGlobal loadingGlobal = (LoadingGlobal)ToLua.CheckObject<LoadingGlobal>(L, 1);
				string name = ToLua.CheckString(L, 2);
				// With no callback supplied, null is passed in its place.
				loadingGlobal.loadScene(name, null);
				result = 0;
			}
			else if (num == 3)
			{
				LoadingGlobal loadingGlobal = (LoadingGlobal)ToLua.CheckObject<LoadingGlobal>(L, 1);
				string name = ToLua.CheckString(L, 2);
				// Slot 3 must be a Lua function; other values raise an error.
				LuaFunction callbackFuc = ToLua.CheckLuaFunction(L, 3);
				loadingGlobal.loadScene(name, callbackFuc);
				result = 0;
			}
			else
			{
				// Any other count, such as 1 or 4, raises a Lua error naming the method.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: LoadingGlobal.loadScene");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int loadMapsScene(IntPtr L)
	{
		int result;
		try
		{
			// Three slots: instance, scene name, farm id.
			ToLua.CheckArgsCount(L, 3);
			LoadingGlobal loadingGlobal = (LoadingGlobal)ToLua.CheckObject<LoadingGlobal>(L, 1);
			string name = ToLua.CheckString(L, 2);
			// Fractional ids truncate toward zero, so 12.7 becomes 12.
			int farmID = (int)LuaDLL.luaL_checknumber(L, 3);
			loadingGlobal.loadMapsScene(name, farmID);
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
			ToLua.Push(L, LoadingGlobal.Instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nextSceneName(IntPtr L)
	{
		// Declared outside the try so the catch block can report it.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// The cast throws when slot 1 is not a LoadingGlobal, and the catch turns that into
			// the nil-index message.
			string nextSceneName = ((LoadingGlobal)obj).nextSceneName;
			LuaDLL.lua_pushstring(L, nextSceneName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index nextSceneName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_farm_fid(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			int farm_fid = ((LoadingGlobal)obj).farm_fid;
			// Pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, farm_fid);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index farm_fid on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Instance(IntPtr L)
	{
		int result;
		try
		{
			// Static setter: the new value is read from slot 2.
			LoadingGlobal instance = (LoadingGlobal)ToLua.CheckObject<LoadingGlobal>(L, 2);
			LoadingGlobal.Instance = instance;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nextSceneName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LoadingGlobal loadingGlobal = (LoadingGlobal)obj;
			// A non-string value raises a Lua error, and the field keeps its old value.
			string nextSceneName = ToLua.CheckString(L, 2);
			loadingGlobal.nextSceneName = nextSceneName;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index nextSceneName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_farm_fid(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LoadingGlobal loadingGlobal = (LoadingGlobal)obj;
			// Truncated to int before storing; 3.9 is stored as 3.
			int farm_fid = (int)LuaDLL.luaL_checknumber(L, 2);
			loadingGlobal.farm_fid = farm_fid;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index farm_fid on a nil value");
		}
		return result;
	}
}
