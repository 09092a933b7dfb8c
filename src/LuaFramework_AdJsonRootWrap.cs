/*
 * Exposes LuaFramework.AdJsonRoot to Lua through tolua. Register declares the class with a
 * zero-argument New, a __tostring, and two read/write fields, ads and parallel_jobs. Each field is
 * backed by one getter callback and one setter callback. Every callback reads the target object
 * from Lua stack slot 1, and setters read the new value from slot 2. Any exception is caught and
 * turned into a Lua error instead of escaping the callback.
 */
using System;
using LuaInterface;
using UnityEngine;

public class LuaFramework_AdJsonRootWrap {
	public static void Register(LuaState L) {
		// Every RegFunction and RegVar between BeginClass and EndClass attaches to this class, so
		// new members must stay inside that pair.
		L.BeginClass(typeof(LuaFramework.AdJsonRoot), typeof(System.Object));
		L.RegFunction("New", _CreateLuaFramework_AdJsonRoot);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("ads", get_ads, set_ads);
		L.RegVar("parallel_jobs", get_parallel_jobs, set_parallel_jobs);
		L.EndClass();
	}

	/// <summary>
	/// Accepts only a call with no arguments, so New(x) raises the ctor error instead of ignoring
	/// x.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateLuaFramework_AdJsonRoot(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 0) {
				LuaFramework.AdJsonRoot obj = new LuaFramework.AdJsonRoot();
				LuaInterface.ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one value, the new object, was left on the stack.
				return 1;
			}
			else {
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LuaFramework.AdJsonRoot.New");
			}
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ads(IntPtr L) {
		// Declared before the try so the catch can hand over the object, still null if reading
		// slot 1 failed, together with the nil-index message.
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.List<LuaFramework.AdsItem> ret = ((LuaFramework.AdJsonRoot)o).ads;
			LuaInterface.ToLua.PushSealed(L,ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ads on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_parallel_jobs(IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			int ret = ((LuaFramework.AdJsonRoot)o).parallel_jobs;
			LuaDLL.lua_pushinteger(L, ret);

			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index parallel_jobs on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ads(IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.AdJsonRoot obj = (LuaFramework.AdJsonRoot)o;
			// CheckObject checks the value in slot 2 against the list type before the cast assigns
			// it.
			System.Collections.Generic.List<LuaFramework.AdsItem> arg0 = (System.Collections.Generic.List<LuaFramework.AdsItem>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<LuaFramework.AdsItem>));
			obj.ads = arg0;
			// Setters leave no results on the stack, so they return 0.
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ads on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_parallel_jobs(IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.AdJsonRoot obj = (LuaFramework.AdJsonRoot)o;
			// luaL_checknumber yields a double, and the cast truncates toward zero: 3.9 stores 3,
			// and -3.9 stores -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.parallel_jobs = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index parallel_jobs on a nil value");
		}
	}
}
