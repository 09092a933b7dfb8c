/*
 * Exposes LuaFramework.AdsItem to Lua through tolua, with a zero-argument New, a __tostring, and
 * four read/write fields. Three of the fields (id, request_max, request_interval) are integers,
 * and ecpm is a double. Register must run on a LuaState before Lua code can use the class, and
 * each field then maps to one getter and one setter callback. Callbacks take the object from stack
 * slot 1 and, for setters, the value from slot 2. They turn any exception into a Lua error that
 * carries a nil-index message naming the field.
 */
using System;
using LuaInterface;
using UnityEngine;

public class LuaFramework_AdsItemWrap {
	public static void Register(LuaState L) {
		// The members registered below belong to this class only while they sit between BeginClass
		// and EndClass.
		L.BeginClass(typeof(LuaFramework.AdsItem), typeof(System.Object));
		L.RegFunction("New", _CreateLuaFramework_AdsItem);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("id", get_id, set_id);
		L.RegVar("ecpm", get_ecpm, set_ecpm);
		L.RegVar("request_max", get_request_max, set_request_max);
		L.RegVar("request_interval", get_request_interval, set_request_interval);
		L.EndClass();
	}

	/// <summary>
	/// Any argument count other than zero raises the ctor error, so New(5) fails rather than
	/// setting a field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateLuaFramework_AdsItem(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 0) {
				LuaFramework.AdsItem obj = new LuaFramework.AdsItem();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else {
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LuaFramework.AdsItem.New");
			}
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_id(IntPtr L) {
		// Kept outside the try so the catch receives the object, or null if slot 1 could not be
		// read, along with the field's message.
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			int ret = ((LuaFramework.AdsItem)o).id;
			// Getters return 1 because exactly one value is pushed.
			LuaDLL.lua_pushinteger(L, ret);

			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ecpm(IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			// ecpm stays a double and is pushed with lua_pushnumber, so a fraction such as 1.25
			// reaches Lua unchanged, unlike the integer fields.
			double ret = ((LuaFramework.AdsItem)o).ecpm;
			LuaDLL.lua_pushnumber(L, ret);

			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ecpm on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_request_max(IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			int ret = ((LuaFramework.AdsItem)o).request_max;
			LuaDLL.lua_pushinteger(L, ret);

			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index request_max on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_request_interval(IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			int ret = ((LuaFramework.AdsItem)o).request_interval;
			LuaDLL.lua_pushinteger(L, ret);

			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index request_interval on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_id(IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.AdsItem obj = (LuaFramework.AdsItem)o;
			// The double from luaL_checknumber is truncated toward zero, so 7.8 stores 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			// Nothing is pushed for Lua, hence 0.
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ecpm(IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.AdsItem obj = (LuaFramework.AdsItem)o;
			// No truncation here: 0.75 from Lua is stored as 0.75.
			double arg0 = (double)LuaDLL.luaL_checknumber(L, 2);
			obj.ecpm = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ecpm on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_request_max(IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.AdsItem obj = (LuaFramework.AdsItem)o;
			// Same truncation as id: 10.9 stores 10.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.request_max = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index request_max on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_request_interval(IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.AdsItem obj = (LuaFramework.AdsItem)o;
			// Same truncation: 2.5 stores 2, and -2.5 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.request_interval = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index request_interval on a nil value");
		}
	}
}
