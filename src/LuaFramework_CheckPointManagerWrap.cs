/*
 * Exposes LuaFramework.CheckPointManager to Lua with the same tolua callback pattern. Register
 * maps names to static callbacks. Each callback checks its arguments, reads the manager from stack
 * slot 1, forwards the remaining values to the C# method of the same name, and returns the count
 * of values pushed back. AddPointData is the one overloaded entry point, and it chooses its
 * overload only by how many arguments Lua passed. Every callback catches exceptions and turns them
 * into Lua errors, and __eq compares managers as UnityEngine.Object values.
 */
using System;
using LuaInterface;

// Lua binding of LuaFramework.CheckPointManager: 10 methods.
public class LuaFramework_CheckPointManagerWrap
{
	public static void Register(LuaState L)
	{
		// Manager is given as the base type, which tolua uses to chain lookups of names that are
		// not registered here.
		L.BeginClass(typeof(LuaFramework.CheckPointManager), typeof(Manager), null);
		L.RegFunction("SetBasicData", new LuaCSFunction(LuaFramework_CheckPointManagerWrap.SetBasicData));
		L.RegFunction("AddPointData", new LuaCSFunction(LuaFramework_CheckPointManagerWrap.AddPointData));
		L.RegFunction("RefreshNetstatus", new LuaCSFunction(LuaFramework_CheckPointManagerWrap.RefreshNetstatus));
		L.RegFunction("Update", new LuaCSFunction(LuaFramework_CheckPointManagerWrap.Update));
		L.RegFunction("RefreshData", new LuaCSFunction(LuaFramework_CheckPointManagerWrap.RefreshData));
		L.RegFunction("StringConvertJson", new LuaCSFunction(LuaFramework_CheckPointManagerWrap.StringConvertJson));
		L.RegFunction("SendCheckPointInfo", new LuaCSFunction(LuaFramework_CheckPointManagerWrap.SendCheckPointInfo));
		L.RegFunction("SendInfo", new LuaCSFunction(LuaFramework_CheckPointManagerWrap.SendInfo));
		L.RegFunction("WritePointInfo", new LuaCSFunction(LuaFramework_CheckPointManagerWrap.WritePointInfo));
		L.RegFunction("ReadLocalPointInfo", new LuaCSFunction(LuaFramework_CheckPointManagerWrap.ReadLocalPointInfo));
		L.RegFunction("__eq", new LuaCSFunction(LuaFramework_CheckPointManagerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetBasicData(IntPtr L)
	{
		int result;
		try
		{
			// Five slots are expected: the manager, then uid, oaid, os and brand in that order.
			ToLua.CheckArgsCount(L, 5);
			LuaFramework.CheckPointManager checkPointManager = (LuaFramework.CheckPointManager)ToLua.CheckObject<LuaFramework.CheckPointManager>(L, 1);
			// The uid arrives as a Lua double, and the int cast truncates it toward zero.
			int uid = (int)LuaDLL.luaL_checknumber(L, 2);
			string oaid = ToLua.CheckString(L, 3);
			string os = ToLua.CheckString(L, 4);
			string brand = ToLua.CheckString(L, 5);
			checkPointManager.SetBasicData(uid, oaid, os, brand);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddPointData(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop counts the manager itself. So mgr:AddPointData("a") gives 2 and
			// mgr:AddPointData("a", 5) gives 3, and adding net and then isWrite gives 4 and 5.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				LuaFramework.CheckPointManager checkPointManager = (LuaFramework.CheckPointManager)ToLua.CheckObject<LuaFramework.CheckPointManager>(L, 1);
				string a = ToLua.CheckString(L, 2);
				checkPointManager.AddPointData(a);
				result = 0;
			}
			else if (num == 3)
			{
				LuaFramework.CheckPointManager checkPointManager = (LuaFramework.CheckPointManager)ToLua.CheckObject<LuaFramework.CheckPointManager>(L, 1);
				string a = ToLua.CheckString(L, 2);
				// In every overload that takes t, it is read with luaL_checkinteger as a long.
				long t = LuaDLL.luaL_checkinteger(L, 3);
				checkPointManager.AddPointData(a, t);
				result = 0;
			}
			else if (num == 4)
			{
				LuaFramework.CheckPointManager checkPointManager = (LuaFramework.CheckPointManager)ToLua.CheckObject<LuaFramework.CheckPointManager>(L, 1);
				string a = ToLua.CheckString(L, 2);
				long t = LuaDLL.luaL_checkinteger(L, 3);
				string net = ToLua.CheckString(L, 4);
				checkPointManager.AddPointData(a, t, net);
				result = 0;
			}
			else if (num == 5)
			{
				LuaFramework.CheckPointManager checkPointManager = (LuaFramework.CheckPointManager)ToLua.CheckObject<LuaFramework.CheckPointManager>(L, 1);
				string a = ToLua.CheckString(L, 2);
				long t = LuaDLL.luaL_checkinteger(L, 3);
				string net = ToLua.CheckString(L, 4);
				// luaL_checkboolean requires a Lua boolean in slot 5.
				bool isWrite = LuaDLL.luaL_checkboolean(L, 5);
				checkPointManager.AddPointData(a, t, net, isWrite);
				result = 0;
			}
			else
			{
				// A call with only the manager, or with more than five slots, reaches this branch
				// and raises a Lua error that names the method.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.CheckPointManager.AddPointData");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshNetstatus(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.CheckPointManager checkPointManager = (LuaFramework.CheckPointManager)ToLua.CheckObject<LuaFramework.CheckPointManager>(L, 1);
			checkPointManager.RefreshNetstatus();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.CheckPointManager checkPointManager = (LuaFramework.CheckPointManager)ToLua.CheckObject<LuaFramework.CheckPointManager>(L, 1);
			checkPointManager.Update();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.CheckPointManager checkPointManager = (LuaFramework.CheckPointManager)ToLua.CheckObject<LuaFramework.CheckPointManager>(L, 1);
			// CheckObject validates slot 2 as a List<object> before RefreshData sees it.
			System.Collections.Generic.List<object> strList = (System.Collections.Generic.List<object>)ToLua.CheckObject<System.Collections.Generic.List<object>>(L, 2);
			checkPointManager.RefreshData(strList);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StringConvertJson(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.CheckPointManager checkPointManager = (LuaFramework.CheckPointManager)ToLua.CheckObject<LuaFramework.CheckPointManager>(L, 1);
			string data = ToLua.CheckString(L, 2);
			// Nothing is pushed back, so whatever StringConvertJson produces stays on the C# side.
			checkPointManager.StringConvertJson(data);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendCheckPointInfo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.CheckPointManager checkPointManager = (LuaFramework.CheckPointManager)ToLua.CheckObject<LuaFramework.CheckPointManager>(L, 1);
			checkPointManager.SendCheckPointInfo();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendInfo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.CheckPointManager checkPointManager = (LuaFramework.CheckPointManager)ToLua.CheckObject<LuaFramework.CheckPointManager>(L, 1);
			// The enumerator is pushed as an object and returned to Lua unchanged; this callback
			// does not iterate it.
			System.Collections.IEnumerator o = checkPointManager.SendInfo();
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int WritePointInfo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.CheckPointManager checkPointManager = (LuaFramework.CheckPointManager)ToLua.CheckObject<LuaFramework.CheckPointManager>(L, 1);
			string content = ToLua.CheckString(L, 2);
			checkPointManager.WritePointInfo(content);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReadLocalPointInfo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.CheckPointManager checkPointManager = (LuaFramework.CheckPointManager)ToLua.CheckObject<LuaFramework.CheckPointManager>(L, 1);
			// The boolean result is pushed as a Lua boolean, which gives one return value.
			bool o = checkPointManager.ReadLocalPointInfo();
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
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does not check types, so a non-Unity operand makes the cast throw, and the
			// catch turns that into a Lua error.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's == operator, which also treats a destroyed object as
			// equal to null.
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
