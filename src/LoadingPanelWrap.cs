/*
 * Exposes LoadingPanel's SetCurEvent and three UI fields to Lua, each field with a getter and a
 * setter. Lua passes the panel in slot 1 and, for setters, the new value in slot 2. The field
 * accessors read the panel with ToObject and cast it inside the try. A missing or mistyped panel
 * therefore surfaces as an "attempt to index … on a nil value" Lua error, and exceptions from the
 * method wrapper become Lua errors as well.
 */
using System;
using LuaInterface;

public class LoadingPanelWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LoadingPanel), typeof(UnityEngine.MonoBehaviour), null);
		// Methods are registered with RegFunction and fields with RegVar, so Lua calls SetCurEvent
		// but reads and assigns the fields directly.
		L.RegFunction("SetCurEvent", new LuaCSFunction(LoadingPanelWrap.SetCurEvent));
		L.RegFunction("__eq", new LuaCSFunction(LoadingPanelWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("loadingSlider", new LuaCSFunction(LoadingPanelWrap.get_loadingSlider), new LuaCSFunction(LoadingPanelWrap.set_loadingSlider));
		L.RegVar("loadingCow", new LuaCSFunction(LoadingPanelWrap.get_loadingCow), new LuaCSFunction(LoadingPanelWrap.set_loadingCow));
		L.RegVar("Cur_msg", new LuaCSFunction(LoadingPanelWrap.get_Cur_msg), new LuaCSFunction(LoadingPanelWrap.set_Cur_msg));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetCurEvent(IntPtr L)
	{
		int result;
		try
		{
			// Instance at slot 1 and the event string at slot 2.
			ToLua.CheckArgsCount(L, 2);
			LoadingPanel loadingPanel = (LoadingPanel)ToLua.CheckObject<LoadingPanel>(L, 1);
			string curEvent = ToLua.CheckString(L, 2);
			loadingPanel.SetCurEvent(curEvent);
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
			// Relies on Unity's == override, so a destroyed LoadingPanel equals nil.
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
	private static int get_loadingSlider(IntPtr L)
	{
		// Kept outside the try so the catch can pass it to toluaL_exception.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.Image loadingSlider = ((LoadingPanel)obj).loadingSlider;
			// Image uses the general Push overload.
			ToLua.Push(L, loadingSlider);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index loadingSlider on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_loadingCow(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.GameObject loadingCow = ((LoadingPanel)obj).loadingCow;
			// GameObject is pushed with PushSealed, unlike the Image and Text fields.
			ToLua.PushSealed(L, loadingCow);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index loadingCow on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Cur_msg(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// A null field reaches Lua as nil.
			UnityEngine.UI.Text cur_msg = ((LoadingPanel)obj).Cur_msg;
			ToLua.Push(L, cur_msg);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Cur_msg on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_loadingSlider(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LoadingPanel loadingPanel = (LoadingPanel)obj;
			// Slot 2 must hold an Image; a wrong type throws before the field is touched.
			UnityEngine.UI.Image loadingSlider = (UnityEngine.UI.Image)ToLua.CheckObject<UnityEngine.UI.Image>(L, 2);
			loadingPanel.loadingSlider = loadingSlider;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index loadingSlider on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_loadingCow(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LoadingPanel loadingPanel = (LoadingPanel)obj;
			// The GameObject is checked through the non-generic CheckObject with an explicit Type,
			// then cast.
			UnityEngine.GameObject loadingCow = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			loadingPanel.loadingCow = loadingCow;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index loadingCow on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Cur_msg(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LoadingPanel loadingPanel = (LoadingPanel)obj;
			// Slot 2 must hold a Text; a mismatch is reported with the Cur_msg nil-index message.
			UnityEngine.UI.Text cur_msg = (UnityEngine.UI.Text)ToLua.CheckObject<UnityEngine.UI.Text>(L, 2);
			loadingPanel.Cur_msg = cur_msg;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Cur_msg on a nil value");
		}
		return result;
	}
}
