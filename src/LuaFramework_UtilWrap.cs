/*
 * Exposes the static LuaFramework.Util helpers to Lua: logging, channel and package state, file
 * and folder operations, emoji checks, sprite creation and a curve-point calculation. There is no
 * instance, so every callback reads its arguments from stack slot 1 onward and Lua calls them with
 * dot syntax, as in Util.Log(msg). Each callback converts the slots to C# values, calls the
 * matching static member, and pushes at most one result. The three path values are exposed as
 * getter-only fields whose callbacks read the C# property on every access.
 */
using System;
using LuaInterface;

// Lua binding of LuaFramework.Util (static class): 23 methods, 3 fields/properties.
public class LuaFramework_UtilWrap
{
	public static void Register(LuaState L)
	{
		// System.Object is the base because Util has no Manager ancestry. Members not registered
		// here are therefore unreachable from Lua.
		L.BeginClass(typeof(LuaFramework.Util), typeof(System.Object), null);
		L.RegFunction("AppContentPath", new LuaCSFunction(LuaFramework_UtilWrap.AppContentPath));
		L.RegFunction("CallMethod", new LuaCSFunction(LuaFramework_UtilWrap.CallMethod));
		L.RegFunction("SetLogState", new LuaCSFunction(LuaFramework_UtilWrap.SetLogState));
		L.RegFunction("Log", new LuaCSFunction(LuaFramework_UtilWrap.Log));
		L.RegFunction("LogWarning", new LuaCSFunction(LuaFramework_UtilWrap.LogWarning));
		L.RegFunction("LogError", new LuaCSFunction(LuaFramework_UtilWrap.LogError));
		L.RegFunction("SetChannelID", new LuaCSFunction(LuaFramework_UtilWrap.SetChannelID));
		L.RegFunction("GetChannel", new LuaCSFunction(LuaFramework_UtilWrap.GetChannel));
		L.RegFunction("GetFormState", new LuaCSFunction(LuaFramework_UtilWrap.GetFormState));
		L.RegFunction("GetPackageState", new LuaCSFunction(LuaFramework_UtilWrap.GetPackageState));
		L.RegFunction("SetPackageState", new LuaCSFunction(LuaFramework_UtilWrap.SetPackageState));
		L.RegFunction("InitPackageState", new LuaCSFunction(LuaFramework_UtilWrap.InitPackageState));
		L.RegFunction("GetPkgIdCorotinue", new LuaCSFunction(LuaFramework_UtilWrap.GetPkgIdCorotinue));
		L.RegFunction("GetPkgFormFile", new LuaCSFunction(LuaFramework_UtilWrap.GetPkgFormFile));
		L.RegFunction("ClearupAllBundles", new LuaCSFunction(LuaFramework_UtilWrap.ClearupAllBundles));
		L.RegFunction("DeleteFolder", new LuaCSFunction(LuaFramework_UtilWrap.DeleteFolder));
		L.RegFunction("CreatFile", new LuaCSFunction(LuaFramework_UtilWrap.CreatFile));
		L.RegFunction("CreateSprite", new LuaCSFunction(LuaFramework_UtilWrap.CreateSprite));
		L.RegFunction("ContainEmoji", new LuaCSFunction(LuaFramework_UtilWrap.ContainEmoji));
		L.RegFunction("SubEmoji", new LuaCSFunction(LuaFramework_UtilWrap.SubEmoji));
		L.RegFunction("CalculateCubicBezierPoint", new LuaCSFunction(LuaFramework_UtilWrap.CalculateCubicBezierPoint));
		L.RegFunction("RecordKeyPoint", new LuaCSFunction(LuaFramework_UtilWrap.RecordKeyPoint));
		L.RegFunction("EnterGameTriggerPush", new LuaCSFunction(LuaFramework_UtilWrap.EnterGameTriggerPush));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// The setter slot is null, so DataPath and the two fields after it can be read from Lua
		// but have no assignment callback.
		L.RegVar("DataPath", new LuaCSFunction(LuaFramework_UtilWrap.get_DataPath), null);
		L.RegVar("DownloadTempPath", new LuaCSFunction(LuaFramework_UtilWrap.get_DownloadTempPath), null);
		L.RegVar("PkgPath", new LuaCSFunction(LuaFramework_UtilWrap.get_PkgPath), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AppContentPath(IntPtr L)
	{
		int result;
		try
		{
			// Zero arguments are required, so a colon call such as Util:AppContentPath() fails: it
			// passes the Util table as an extra argument, and CheckArgsCount raises a Lua error.
			ToLua.CheckArgsCount(L, 0);
			string o = LuaFramework.Util.AppContentPath();
			LuaDLL.lua_pushstring(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallMethod(IntPtr L)
	{
		int result;
		try
		{
			// CallMethod is variadic. It needs at least a module name and a function name, and
			// every further slot becomes an element of args.
			int num = LuaDLL.lua_gettop(L);
			if (num >= 2)
			{
				string module = ToLua.CheckString(L, 1);
				string func = ToLua.CheckString(L, 2);
				// For example, with 5 slots args has length 3 and is filled from slots 3, 4 and 5.
				// With exactly 2 slots args is empty.
				object[] args = new object[num - 2];
				for (int i = 0; i < args.Length; i++) args[i] = ToLua.ToObject(L, i + 3);
				object[] o = LuaFramework.Util.CallMethod(module, func, args);
				// The object array comes back as one Lua value, not spread into multiple returns.
				ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.Util.CallMethod");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetLogState(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The Lua number is truncated toward zero by the int cast, so 2.7 becomes 2 and -1.5
			// becomes -1. The same holds for the other integer arguments in this class.
			int state = (int)LuaDLL.luaL_checknumber(L, 1);
			LuaFramework.Util.SetLogState(state);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Log(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string str = ToLua.CheckString(L, 1);
			LuaFramework.Util.Log(str);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LogWarning(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string str = ToLua.CheckString(L, 1);
			LuaFramework.Util.LogWarning(str);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LogError(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string str = ToLua.CheckString(L, 1);
			LuaFramework.Util.LogError(str);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetChannelID(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int id = (int)LuaDLL.luaL_checknumber(L, 1);
			LuaFramework.Util.SetChannelID(id);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetChannel(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			int o = LuaFramework.Util.GetChannel();
			// The int is pushed as a Lua integer, giving one result.
			LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetFormState(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			int o = LuaFramework.Util.GetFormState();
			LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPackageState(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			int o = LuaFramework.Util.GetPackageState();
			LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetPackageState(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int state = (int)LuaDLL.luaL_checknumber(L, 1);
			LuaFramework.Util.SetPackageState(state);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitPackageState(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			LuaFramework.Util.InitPackageState();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPkgIdCorotinue(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			LuaFramework.Util.GetPkgIdCorotinue();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPkgFormFile(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			LuaFramework.Util.GetPkgFormFile();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearupAllBundles(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			LuaFramework.Util.ClearupAllBundles();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DeleteFolder(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string path = ToLua.CheckString(L, 1);
			// The second argument must be a Lua boolean, and it is passed straight through as
			// deleteSelf.
			bool deleteSelf = LuaDLL.luaL_checkboolean(L, 2);
			LuaFramework.Util.DeleteFolder(path, deleteSelf);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreatFile(IntPtr L)
	{
		int result;
		try
		{
			// With 2 slots the call is CreatFile(bytes, path). With 3 slots it also passes the
			// isReplace boolean. Any other count raises a Lua error naming the method.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				// Slot 1 must already hold a C# byte[]. A plain Lua string or table does not
				// satisfy this check.
				byte[] bytes = (byte[])ToLua.CheckObject(L, 1, typeof(byte[]));
				string path = ToLua.CheckString(L, 2);
				LuaFramework.Util.CreatFile(bytes, path);
				result = 0;
			}
			else if (num == 3)
			{
				byte[] bytes = (byte[])ToLua.CheckObject(L, 1, typeof(byte[]));
				string path = ToLua.CheckString(L, 2);
				bool isReplace = LuaDLL.luaL_checkboolean(L, 3);
				LuaFramework.Util.CreatFile(bytes, path, isReplace);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.Util.CreatFile");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateSprite(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Texture2D tex = (UnityEngine.Texture2D)ToLua.CheckObject(L, 1, typeof(UnityEngine.Texture2D));
			UnityEngine.Sprite o = LuaFramework.Util.CreateSprite(tex);
			// The new Sprite is pushed with its sealed type's metatable.
			ToLua.PushSealed<UnityEngine.Sprite>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ContainEmoji(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string str = ToLua.CheckString(L, 1);
			bool o = LuaFramework.Util.ContainEmoji(str);
			// Returns a single Lua boolean.
			LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SubEmoji(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string str = ToLua.CheckString(L, 1);
			string o = LuaFramework.Util.SubEmoji(str);
			LuaDLL.lua_pushstring(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CalculateCubicBezierPoint(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			// Arguments are t first and then three Vector3 points, in that order. The three points
			// are passed to the Util call without change.
			float t = (float)LuaDLL.luaL_checknumber(L, 1);
			UnityEngine.Vector3 p0 = (UnityEngine.Vector3)ToLua.CheckObject(L, 2, typeof(UnityEngine.Vector3));
			UnityEngine.Vector3 p1 = (UnityEngine.Vector3)ToLua.CheckObject(L, 3, typeof(UnityEngine.Vector3));
			UnityEngine.Vector3 p2 = (UnityEngine.Vector3)ToLua.CheckObject(L, 4, typeof(UnityEngine.Vector3));
			UnityEngine.Vector3 o = LuaFramework.Util.CalculateCubicBezierPoint(t, p0, p1, p2);
			// PushValue sends the Vector3 to Lua as a value, so changing it in Lua does not affect
			// C# state.
			ToLua.PushValue<UnityEngine.Vector3>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RecordKeyPoint(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int point = (int)LuaDLL.luaL_checknumber(L, 1);
			LuaFramework.Util.RecordKeyPoint(point);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnterGameTriggerPush(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			LuaFramework.Util.EnterGameTriggerPush();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DataPath(IntPtr L)
	{
		int result;
		try
		{
			// This getter runs on every Lua read of Util.DataPath and pushes the current property
			// value; nothing is cached in this wrapper.
			LuaDLL.lua_pushstring(L, LuaFramework.Util.DataPath);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DownloadTempPath(IntPtr L)
	{
		int result;
		try
		{
			// The property is re-read on each access, the same way DataPath is.
			LuaDLL.lua_pushstring(L, LuaFramework.Util.DownloadTempPath);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PkgPath(IntPtr L)
	{
		int result;
		try
		{
			// The property is re-read on each access, the same way DataPath is.
			LuaDLL.lua_pushstring(L, LuaFramework.Util.PkgPath);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
