/*
 * Binds ShowUpdateMsgPanel for Lua. Register installs four method entries, the equality and string
 * metamethods, two read-write fields and a read-only static Instance, each backed by a static
 * callback below. Every callback reads its arguments off the Lua stack, calls the panel, pushes
 * any result and returns how many values it pushed. Exceptions never reach Lua as .NET exceptions,
 * because each try turns them into a Lua error through toluaL_exception.
 */
using System;
using LuaInterface;

// Lua binding of ShowUpdateMsgPanel: 4 methods, 3 fields/properties.
public class ShowUpdateMsgPanelWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ShowUpdateMsgPanel), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("showUpdateMsg", new LuaCSFunction(ShowUpdateMsgPanelWrap.showUpdateMsg));
		L.RegFunction("OnCloseClick", new LuaCSFunction(ShowUpdateMsgPanelWrap.OnCloseClick));
		L.RegFunction("Show", new LuaCSFunction(ShowUpdateMsgPanelWrap.Show));
		L.RegFunction("Hide", new LuaCSFunction(ShowUpdateMsgPanelWrap.Hide));
		L.RegFunction("__eq", new LuaCSFunction(ShowUpdateMsgPanelWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("hint_msg", new LuaCSFunction(ShowUpdateMsgPanelWrap.get_hint_msg), new LuaCSFunction(ShowUpdateMsgPanelWrap.set_hint_msg));
		L.RegVar("show_view", new LuaCSFunction(ShowUpdateMsgPanelWrap.get_show_view), new LuaCSFunction(ShowUpdateMsgPanelWrap.set_show_view));
		// A null setter leaves Instance with no write callback, unlike hint_msg and show_view.
		L.RegVar("Instance", new LuaCSFunction(ShowUpdateMsgPanelWrap.get_Instance), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int showUpdateMsg(IntPtr L)
	{
		int result;
		try
		{
			// Exactly two arguments are taken: the panel as self, as in Lua method-call syntax,
			// and the message string; any other count is rejected.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject rejects an argument 1 that is not a ShowUpdateMsgPanel before any panel
			// code runs.
			ShowUpdateMsgPanel showUpdateMsgPanel = (ShowUpdateMsgPanel)ToLua.CheckObject<ShowUpdateMsgPanel>(L, 1);
			string _msg = ToLua.CheckString(L, 2);
			showUpdateMsgPanel.showUpdateMsg(_msg);
			// No values are pushed, so the Lua call returns nothing.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnCloseClick(IntPtr L)
	{
		int result;
		try
		{
			// Only self is taken here, and OnCloseClick, Show and Hide all follow the same shape:
			// check, call, return zero.
			ToLua.CheckArgsCount(L, 1);
			ShowUpdateMsgPanel showUpdateMsgPanel = (ShowUpdateMsgPanel)ToLua.CheckObject<ShowUpdateMsgPanel>(L, 1);
			showUpdateMsgPanel.OnCloseClick();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Show(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ShowUpdateMsgPanel showUpdateMsgPanel = (ShowUpdateMsgPanel)ToLua.CheckObject<ShowUpdateMsgPanel>(L, 1);
			showUpdateMsgPanel.Show();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Hide(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ShowUpdateMsgPanel showUpdateMsgPanel = (ShowUpdateMsgPanel)ToLua.CheckObject<ShowUpdateMsgPanel>(L, 1);
			showUpdateMsgPanel.Hide();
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
			// Unity's == treats a destroyed panel as equal to nil, so Lua's == gets that same
			// comparison.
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
	private static int get_hint_msg(IntPtr L)
	{
		// obj lives outside the try so the catch can pass whatever was read, possibly null, to
		// toluaL_exception along with the nil-index message.
		object obj = null;
		int result;
		try
		{
			// ToObject does no type check here. If self is nil, reading hint_msg throws, and the
			// catch reports indexing a nil value.
			obj = ToLua.ToObject(L, 1);
			ShowUpdateMsgPanel showUpdateMsgPanel = (ShowUpdateMsgPanel)obj;
			UnityEngine.UI.Text hint_msg = showUpdateMsgPanel.hint_msg;
			ToLua.Push(L, hint_msg);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index hint_msg on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_show_view(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowUpdateMsgPanel showUpdateMsgPanel = (ShowUpdateMsgPanel)obj;
			UnityEngine.GameObject show_view = showUpdateMsgPanel.show_view;
			// GameObject is sealed, so it goes through the sealed push rather than the general
			// Push used for the Text field.
			ToLua.PushSealed<UnityEngine.GameObject>(L, show_view);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index show_view on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		int result;
		try
		{
			// This is a static property, so no self argument is read, and the current Instance is
			// fetched anew on every access.
			ToLua.Push(L, ShowUpdateMsgPanel.Instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_hint_msg(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowUpdateMsgPanel showUpdateMsgPanel = (ShowUpdateMsgPanel)obj;
			// Argument 2 must be a Text, and CheckObject rejects other types before the field is
			// touched.
			UnityEngine.UI.Text hint_msg = (UnityEngine.UI.Text)ToLua.CheckObject<UnityEngine.UI.Text>(L, 2);
			showUpdateMsgPanel.hint_msg = hint_msg;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index hint_msg on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_show_view(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowUpdateMsgPanel showUpdateMsgPanel = (ShowUpdateMsgPanel)obj;
			// Argument 2 is checked against typeof(GameObject) before it is stored into the
			// panel's field.
			UnityEngine.GameObject show_view = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			showUpdateMsgPanel.show_view = show_view;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index show_view on a nil value");
		}
		return result;
	}
}
