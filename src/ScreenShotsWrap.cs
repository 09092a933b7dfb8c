/*
 * Exposes ScreenShots to Lua through the tolua runtime. Register builds a class table whose names
 * point at the static callbacks below. Each callback reads its arguments off the Lua stack, calls
 * the matching ScreenShots member, pushes any result, and returns how many values it left for Lua.
 * Every exception inside a callback is caught and handed to toluaL_exception, so a failure reaches
 * the script as a Lua error instead of escaping into native code. BeginClass and EndClass bracket
 * the registrations, so every RegFunction and RegVar call has to sit between them.
 */
using System;
using LuaInterface;

// Lua binding of ScreenShots: 3 methods, 4 fields/properties.
public class ScreenShotsWrap
{
	public static void Register(LuaState L)
	{
		// With MonoBehaviour given as the base, names not registered here are looked up on the
		// MonoBehaviour binding.
		L.BeginClass(typeof(ScreenShots), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("QrCode", new LuaCSFunction(ScreenShotsWrap.QrCode));
		L.RegFunction("SaveIconImg", new LuaCSFunction(ScreenShotsWrap.SaveIconImg));
		L.RegFunction("initAssetPath", new LuaCSFunction(ScreenShotsWrap.initAssetPath));
		// Routes Lua's == to op_Equality, so two Lua references to the same Unity object compare
		// equal.
		L.RegFunction("__eq", new LuaCSFunction(ScreenShotsWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter with a setter: reading ScreenShots.Instance in Lua calls
		// get_Instance, and assigning to it calls set_Instance.
		L.RegVar("Instance", new LuaCSFunction(ScreenShotsWrap.get_Instance), new LuaCSFunction(ScreenShotsWrap.set_Instance));
		L.RegVar("camera", new LuaCSFunction(ScreenShotsWrap.get_camera), new LuaCSFunction(ScreenShotsWrap.set_camera));
		L.RegVar("rect", new LuaCSFunction(ScreenShotsWrap.get_rect), new LuaCSFunction(ScreenShotsWrap.set_rect));
		L.RegVar("icon_rect", new LuaCSFunction(ScreenShotsWrap.get_icon_rect), new LuaCSFunction(ScreenShotsWrap.set_icon_rect));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int QrCode(IntPtr L)
	{
		int result;
		try
		{
			// Exactly five slots are required: the instance at 1 (from colon-call syntax), three
			// strings and a Lua function. Any other count raises a Lua error before QrCode runs.
			ToLua.CheckArgsCount(L, 5);
			ScreenShots screenShots = (ScreenShots)ToLua.CheckObject<ScreenShots>(L, 1);
			string name = ToLua.CheckString(L, 2);
			string des = ToLua.CheckString(L, 3);
			string headUrl = ToLua.CheckString(L, 4);
			LuaFunction fun = ToLua.CheckLuaFunction(L, 5);
			screenShots.QrCode(name, des, headUrl, fun);
			// Nothing is pushed back to Lua, so the callback reports zero results.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SaveIconImg(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ScreenShots screenShots = (ScreenShots)ToLua.CheckObject<ScreenShots>(L, 1);
			string name = ToLua.CheckString(L, 2);
			screenShots.SaveIconImg(name);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int initAssetPath(IntPtr L)
	{
		int result;
		try
		{
			// Only the receiver is expected; a dot call instead of a colon call leaves zero
			// arguments and fails here.
			ToLua.CheckArgsCount(L, 1);
			ScreenShots screenShots = (ScreenShots)ToLua.CheckObject<ScreenShots>(L, 1);
			string o = screenShots.initAssetPath();
			// The returned string goes onto the stack, and the result of 1 tells Lua that one
			// value is waiting.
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
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a non-Unity argument makes this cast throw, and the
			// catch turns that into a Lua error.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's == overload, so a destroyed object compares equal to nil
			// rather than only by reference.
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
			// Static property, so no receiver is read from the stack.
			ToLua.Push(L, ScreenShots.Instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_camera(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass it on; when the receiver was nil,
		// the error names the camera field instead of showing the raw exception.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ScreenShots screenShots = (ScreenShots)obj;
			UnityEngine.Camera camera = screenShots.camera;
			// PushSealed is used because Camera cannot be subclassed, so no lookup of the object's
			// runtime type is needed.
			ToLua.PushSealed<UnityEngine.Camera>(L, camera);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index camera on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rect(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ScreenShots screenShots = (ScreenShots)obj;
			UnityEngine.RectTransform rect = screenShots.rect;
			ToLua.PushSealed<UnityEngine.RectTransform>(L, rect);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index rect on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_icon_rect(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ScreenShots screenShots = (ScreenShots)obj;
			UnityEngine.RectTransform icon_rect = screenShots.icon_rect;
			ToLua.PushSealed<UnityEngine.RectTransform>(L, icon_rect);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index icon_rect on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Instance(IntPtr L)
	{
		int result;
		try
		{
			// The new value is read from slot 2. A static setter has no receiver, so slot 1 is not
			// read.
			ScreenShots instance = (ScreenShots)ToLua.CheckObject<ScreenShots>(L, 2);
			ScreenShots.Instance = instance;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_camera(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ScreenShots screenShots = (ScreenShots)obj;
			// A value that is not a Camera raises a Lua error before the field is touched.
			UnityEngine.Camera camera = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			screenShots.camera = camera;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index camera on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rect(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ScreenShots screenShots = (ScreenShots)obj;
			UnityEngine.RectTransform rect = (UnityEngine.RectTransform)ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			screenShots.rect = rect;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index rect on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_icon_rect(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ScreenShots screenShots = (ScreenShots)obj;
			// Same pattern as set_rect: the receiver comes from slot 1 and a type-checked
			// RectTransform from slot 2.
			UnityEngine.RectTransform icon_rect = (UnityEngine.RectTransform)ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			screenShots.icon_rect = icon_rect;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index icon_rect on a nil value");
		}
		return result;
	}
}
