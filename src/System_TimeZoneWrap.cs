/*
 * Exposes System.TimeZone to Lua. Register declares the class with System.Object as its base and
 * binds each Lua name to a static callback. Each callback reads its arguments from the Lua stack,
 * calls the matching TimeZone member and pushes one result. It returns 1 as the count of values
 * returned. An exception from a callback becomes a Lua error through toluaL_exception.
 */
using System;
using LuaInterface;
using System.Globalization;

public class System_TimeZoneWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass opens the class that the RegFunction and RegVar calls below fill, and
		// EndClass closes it.
		L.BeginClass(typeof(System.TimeZone), typeof(System.Object), null);
		L.RegFunction("GetDaylightChanges", new LuaCSFunction(GetDaylightChanges));
		L.RegFunction("GetUtcOffset", new LuaCSFunction(GetUtcOffset));
		L.RegFunction("IsDaylightSavingTime", new LuaCSFunction(IsDaylightSavingTime));
		L.RegFunction("ToLocalTime", new LuaCSFunction(ToLocalTime));
		L.RegFunction("ToUniversalTime", new LuaCSFunction(ToUniversalTime));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// The setter is null, so only a getter is registered for these three properties.
		L.RegVar("CurrentTimeZone", new LuaCSFunction(get_CurrentTimeZone), null);
		L.RegVar("DaylightName", new LuaCSFunction(get_DaylightName), null);
		L.RegVar("StandardName", new LuaCSFunction(get_StandardName), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDaylightChanges(IntPtr L)
	{
		try
		{
			// Slot 1 is the TimeZone instance and slot 2 is the argument, so exactly two values
			// are required.
			ToLua.CheckArgsCount(L, 2);
			System.TimeZone obj = (System.TimeZone)ToLua.CheckObject<System.TimeZone>(L, 1);
			// The cast truncates the Lua number toward zero, so 5.9 becomes 5.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			System.Globalization.DaylightTime o = obj.GetDaylightChanges(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetUtcOffset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.TimeZone obj = (System.TimeZone)ToLua.CheckObject<System.TimeZone>(L, 1);
			System.DateTime arg0 = StackTraits<System.DateTime>.Check(L, 2);
			System.TimeSpan o = obj.GetUtcOffset(arg0);
			ToLua.PushValue(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsDaylightSavingTime(IntPtr L)
	{
		try
		{
			// Both overloads take two arguments, so a fixed count check cannot pick one. The types
			// in the two slots decide which overload runs instead.
			int count = LuaDLL.lua_gettop(L);

			// The instance form has TimeZone in slot 1 and DateTime in slot 2. Because CheckTypes
			// has already matched both slots, the unchecked ToObject and To reads are used.
			if (count == 2 && TypeChecker.CheckTypes<System.TimeZone, System.DateTime>(L, 1))
			{
				System.TimeZone obj = (System.TimeZone)ToLua.ToObject(L, 1);
				System.DateTime arg0 = StackTraits<System.DateTime>.To(L, 2);
				System.Boolean o = obj.IsDaylightSavingTime(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.DateTime, System.Globalization.DaylightTime>(L, 1))
			{
				System.DateTime arg0 = StackTraits<System.DateTime>.To(L, 1);
				System.Globalization.DaylightTime arg1 = (DaylightTime)ToLua.ToObject(L, 2);
				System.Boolean o = TimeZone.IsDaylightSavingTime(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}

			// Any other shape raises a Lua error naming the method, for example three arguments or
			// a number in slot 1.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.TimeZone.IsDaylightSavingTime");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToLocalTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.TimeZone obj = (System.TimeZone)ToLua.CheckObject<System.TimeZone>(L, 1);
			System.DateTime arg0 = StackTraits<System.DateTime>.Check(L, 2);
			System.DateTime o = obj.ToLocalTime(arg0);
			ToLua.PushValue(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToUniversalTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.TimeZone obj = (System.TimeZone)ToLua.CheckObject<System.TimeZone>(L, 1);
			System.DateTime arg0 = StackTraits<System.DateTime>.Check(L, 2);
			System.DateTime o = obj.ToUniversalTime(arg0);
			ToLua.PushValue(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrentTimeZone(IntPtr L)
	{
		try
		{
			// This is a static property, so nothing is read from the stack.
			ToLua.PushObject(L, System.TimeZone.CurrentTimeZone);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DaylightName(IntPtr L)
	{
		// o is declared before try so the catch can pass whatever was read from slot 1 to
		// toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			string ret = ((System.TimeZone)o).DaylightName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DaylightName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StandardName(IntPtr L)
	{
		object o = null;

		try
		{
			// The cast is unchecked, so a wrong or nil instance surfaces in the catch below.
			o = ToLua.ToObject(L, 1);
			string ret = ((System.TimeZone)o).StandardName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StandardName on a nil value");
		}
	}
}
