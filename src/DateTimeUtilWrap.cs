/*
 * Exposes DateTimeUtil's static methods, its three static fields and a constructor to Lua scripts
 * through ToLua. Register runs against a LuaState: BeginClass opens the class table, each
 * Lua-visible name is bound to one of the private callbacks below, and EndClass closes the table.
 * Every callback follows the Lua C-function contract: it checks the argument count, reads and
 * converts arguments from the Lua stack, calls DateTimeUtil, pushes any result and returns how
 * many values it pushed. Any .NET exception is caught and passed to ToLua's exception handler so
 * it does not escape into native Lua code. The RegVar entries read and write DateTimeUtil's static
 * fields directly, so a value written from Lua is what later C# reads see.
 */
using System;
using LuaInterface;

// Lua binding of DateTimeUtil: 19 methods, 3 fields/properties.
public class DateTimeUtilWrap
{
	/// <summary>
	/// Binds every Lua-visible member of DateTimeUtil. All RegFunction and RegVar calls sit between
	/// BeginClass and EndClass, which bracket the class table being built, so new bindings belong
	/// inside that pair. The Lua names match the C# names, so Lua code calls, for example,
	/// DateTimeUtil.getNow().
	/// </summary>
	public static void Register(LuaState L)
	{
		// DateTimeUtil is registered with System.Object as its base type, and null is passed as
		// the third argument.
		L.BeginClass(typeof(DateTimeUtil), typeof(System.Object), null);
		L.RegFunction("SetTimeDifference", new LuaCSFunction(DateTimeUtilWrap.SetTimeDifference));
		L.RegFunction("getNow", new LuaCSFunction(DateTimeUtilWrap.getNow));
		L.RegFunction("FromUnixTime", new LuaCSFunction(DateTimeUtilWrap.FromUnixTime));
		L.RegFunction("GetNowLong", new LuaCSFunction(DateTimeUtilWrap.GetNowLong));
		L.RegFunction("GetUnixTime", new LuaCSFunction(DateTimeUtilWrap.GetUnixTime));
		L.RegFunction("GetNowInt", new LuaCSFunction(DateTimeUtilWrap.GetNowInt));
		L.RegFunction("getNowDate", new LuaCSFunction(DateTimeUtilWrap.getNowDate));
		L.RegFunction("getTimeByInt", new LuaCSFunction(DateTimeUtilWrap.getTimeByInt));
		L.RegFunction("getDateTimeByInt", new LuaCSFunction(DateTimeUtilWrap.getDateTimeByInt));
		L.RegFunction("getResidueTime", new LuaCSFunction(DateTimeUtilWrap.getResidueTime));
		L.RegFunction("showTimeHour", new LuaCSFunction(DateTimeUtilWrap.showTimeHour));
		L.RegFunction("showTimeDate", new LuaCSFunction(DateTimeUtilWrap.showTimeDate));
		L.RegFunction("showTimeWeek", new LuaCSFunction(DateTimeUtilWrap.showTimeWeek));
		L.RegFunction("showHourMinuteSecondString", new LuaCSFunction(DateTimeUtilWrap.showHourMinuteSecondString));
		L.RegFunction("showMinuteSecondString", new LuaCSFunction(DateTimeUtilWrap.showMinuteSecondString));
		L.RegFunction("showSurplusTimeString", new LuaCSFunction(DateTimeUtilWrap.showSurplusTimeString));
		L.RegFunction("ShowSimpleTimeString", new LuaCSFunction(DateTimeUtilWrap.ShowSimpleTimeString));
		L.RegFunction("ShowSplitTime", new LuaCSFunction(DateTimeUtilWrap.ShowSplitTime));
		L.RegFunction("CutString", new LuaCSFunction(DateTimeUtilWrap.CutString));
		// Lua creates instances by calling New, which maps to _CreateDateTimeUtil rather than to a
		// DateTimeUtil method.
		L.RegFunction("New", new LuaCSFunction(DateTimeUtilWrap._CreateDateTimeUtil));
		// __tostring is the Lua metamethod behind tostring(); ToLua's shared op_ToString serves
		// it.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so reading or assigning these names in Lua
		// goes straight to the static fields.
		L.RegVar("time1970", new LuaCSFunction(DateTimeUtilWrap.get_time1970), new LuaCSFunction(DateTimeUtilWrap.set_time1970));
		L.RegVar("timeDifference", new LuaCSFunction(DateTimeUtilWrap.get_timeDifference), new LuaCSFunction(DateTimeUtilWrap.set_timeDifference));
		L.RegVar("trueTimeDifference", new LuaCSFunction(DateTimeUtilWrap.get_trueTimeDifference), new LuaCSFunction(DateTimeUtilWrap.set_trueTimeDifference));
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as one that native Lua code may call back into, which
	/// ahead-of-time builds require for static methods handed out as LuaCSFunction. Every callback
	/// in this class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetTimeDifference(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Exactly one argument is accepted. luaL_checknumber rejects a non-number, and the
			// cast truncates toward zero, so a Lua value of 90.9 reaches SetTimeDifference as 90.
			int _time = (int)LuaDLL.luaL_checknumber(L, 1);
			DateTimeUtil.SetTimeDifference(_time);
			// Zero results are reported because nothing is pushed back to Lua.
			result = 0;
		}
		catch (Exception e)
		{
			// ToLua turns the exception into a Lua error, and its return value becomes this
			// callback's result.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getNow(IntPtr L)
	{
		int result;
		try
		{
			// A call that passes any argument fails the count check.
			ToLua.CheckArgsCount(L, 0);
			System.DateTime o = DateTimeUtil.getNow();
			// DateTime is a struct, so it is pushed through the value-type path, unlike the class
			// instance that New returns.
			ToLua.PushValue<System.DateTime>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FromUnixTime(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// luaL_checkinteger reads a 64-bit integer that matches FromUnixTime's long parameter,
			// so the value is not narrowed to int the way the int-taking wrappers narrow theirs.
			long unixTime = LuaDLL.luaL_checkinteger(L, 1);
			System.DateTime o = DateTimeUtil.FromUnixTime(unixTime);
			ToLua.PushValue<System.DateTime>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNowLong(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			long o = DateTimeUtil.GetNowLong();
			// The long result goes to Lua as an integer without narrowing.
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
	private static int GetUnixTime(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject requires argument 1 to hold a DateTime, and the cast unboxes it. A nil
			// or any other type fails the check before GetUnixTime runs.
			System.DateTime date = (System.DateTime)ToLua.CheckObject(L, 1, typeof(System.DateTime));
			long o = DateTimeUtil.GetUnixTime(date);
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
	private static int GetNowInt(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			int o = DateTimeUtil.GetNowInt();
			// The int result is pushed through the integer push, widening to long along the way.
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
	private static int getNowDate(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string o = DateTimeUtil.getNowDate();
			// A parameterless call that pushes back the formatted string.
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
	private static int getTimeByInt(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The argument is truncated to int before formatting, so 3600.5 is handled as 3600.
			int time = (int)LuaDLL.luaL_checknumber(L, 1);
			string o = DateTimeUtil.getTimeByInt(time);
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
	private static int getDateTimeByInt(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The same truncation applies here as in getTimeByInt.
			int time = (int)LuaDLL.luaL_checknumber(L, 1);
			string o = DateTimeUtil.getDateTimeByInt(time);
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
	private static int getResidueTime(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// This formatter is the only one that takes its time value as text; CheckString
			// refuses arguments that are not strings.
			string _time = ToLua.CheckString(L, 1);
			string o = DateTimeUtil.getResidueTime(_time);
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
	private static int showTimeHour(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// showTimeHour, showTimeDate and showTimeWeek share this shape: one number truncated
			// to int in, one string out.
			int time = (int)LuaDLL.luaL_checknumber(L, 1);
			string o = DateTimeUtil.showTimeHour(time);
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
	private static int showTimeDate(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int time = (int)LuaDLL.luaL_checknumber(L, 1);
			string o = DateTimeUtil.showTimeDate(time);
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
	private static int showTimeWeek(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int time = (int)LuaDLL.luaL_checknumber(L, 1);
			string o = DateTimeUtil.showTimeWeek(time);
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
	private static int showHourMinuteSecondString(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The remaining formatters also take a single int, read the same way, so a fractional
			// Lua value loses its fraction before formatting.
			int _time = (int)LuaDLL.luaL_checknumber(L, 1);
			string o = DateTimeUtil.showHourMinuteSecondString(_time);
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
	private static int showMinuteSecondString(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int _time = (int)LuaDLL.luaL_checknumber(L, 1);
			string o = DateTimeUtil.showMinuteSecondString(_time);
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
	private static int showSurplusTimeString(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int _time = (int)LuaDLL.luaL_checknumber(L, 1);
			string o = DateTimeUtil.showSurplusTimeString(_time);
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
	private static int ShowSimpleTimeString(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int _time = (int)LuaDLL.luaL_checknumber(L, 1);
			string o = DateTimeUtil.ShowSimpleTimeString(_time);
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
	private static int ShowSplitTime(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int _time = (int)LuaDLL.luaL_checknumber(L, 1);
			string o = DateTimeUtil.ShowSplitTime(_time);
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
	private static int CutString(IntPtr L)
	{
		int result;
		try
		{
			// Exactly three arguments are required, in this order: the text, the length, and a
			// boolean flag. None of them is optional.
			ToLua.CheckArgsCount(L, 3);
			string oldString = ToLua.CheckString(L, 1);
			// The length is truncated toward zero, so 5.9 becomes 5.
			int len = (int)LuaDLL.luaL_checknumber(L, 2);
			// The third argument must be a boolean.
			bool _isEllipsis = LuaDLL.luaL_checkboolean(L, 3);
			string o = DateTimeUtil.CutString(oldString, len, _isEllipsis);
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
	private static int _CreateDateTimeUtil(IntPtr L)
	{
		int result;
		try
		{
			// New takes no arguments.
			ToLua.CheckArgsCount(L, 0);
			DateTimeUtil o = new DateTimeUtil();
			// PushObject hands Lua a reference to the new instance as userdata. The DateTime
			// results above go through PushValue instead.
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_time1970(IntPtr L)
	{
		int result;
		try
		{
			// Getters skip the argument-count check. The static field is read on every access, so
			// Lua always sees its current value.
			ToLua.PushValue<System.DateTime>(L, DateTimeUtil.time1970);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_timeDifference(IntPtr L)
	{
		int result;
		try
		{
			// timeDifference is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, DateTimeUtil.timeDifference);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_trueTimeDifference(IntPtr L)
	{
		int result;
		try
		{
			// trueTimeDifference is pushed the same way, as a Lua integer.
			LuaDLL.lua_pushinteger(L, DateTimeUtil.trueTimeDifference);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_time1970(IntPtr L)
	{
		int result;
		try
		{
			// The assigned value is read from stack index 2. CheckObject requires a DateTime, so
			// assigning nil or a number from Lua fails.
			System.DateTime time1970 = (System.DateTime)ToLua.CheckObject(L, 2, typeof(System.DateTime));
			DateTimeUtil.time1970 = time1970;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_timeDifference(IntPtr L)
	{
		int result;
		try
		{
			// luaL_checkinteger reads a 64-bit value that is stored straight into the field. A Lua
			// assignment therefore bypasses DateTimeUtil.SetTimeDifference, which accepts only an
			// int.
			long timeDifference = LuaDLL.luaL_checkinteger(L, 2);
			DateTimeUtil.timeDifference = timeDifference;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_trueTimeDifference(IntPtr L)
	{
		int result;
		try
		{
			// Like timeDifference, this field can be overwritten from Lua with any 64-bit integer.
			long trueTimeDifference = LuaDLL.luaL_checkinteger(L, 2);
			DateTimeUtil.trueTimeDifference = trueTimeDifference;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
