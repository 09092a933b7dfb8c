/*
 * Exposes WarnBoxPanel to Lua through tolua. Register declares the class under MonoBehaviour and
 * binds each Lua name to a static callback in this class. Every callback reads its arguments from
 * the Lua stack by position, calls the matching panel member, and returns the number of values it
 * pushed back. Instance methods expect the panel itself at stack index 1, so Lua calls them with a
 * colon, while showWarnBox, CloseWarnBox and the Instance getter are static and take no receiver.
 * A C# exception inside a callback is caught and turned into a Lua error instead of escaping
 * across the native boundary.
 */
using System;
using LuaInterface;

public class WarnBoxPanelWrap
{
	/// <summary>
	/// Must run against the LuaState before any Lua code touches WarnBoxPanel, and every
	/// RegFunction and RegVar has to sit between BeginClass and EndClass to belong to this class.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(WarnBoxPanel), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("CloseBtn", new LuaCSFunction(WarnBoxPanelWrap.CloseBtn));
		L.RegFunction("showCSWarnBox", new LuaCSFunction(WarnBoxPanelWrap.showCSWarnBox));
		L.RegFunction("showWarnBox", new LuaCSFunction(WarnBoxPanelWrap.showWarnBox));
		L.RegFunction("showWarnBoxInternet", new LuaCSFunction(WarnBoxPanelWrap.showWarnBoxInternet));
		L.RegFunction("CloseWarnBox", new LuaCSFunction(WarnBoxPanelWrap.CloseWarnBox));
		L.RegFunction("OnCloseClick", new LuaCSFunction(WarnBoxPanelWrap.OnCloseClick));
		L.RegFunction("OnConfirmClick", new LuaCSFunction(WarnBoxPanelWrap.OnConfirmClick));
		L.RegFunction("OnQuite", new LuaCSFunction(WarnBoxPanelWrap.OnQuite));
		L.RegFunction("Show", new LuaCSFunction(WarnBoxPanelWrap.Show));
		L.RegFunction("Hide", new LuaCSFunction(WarnBoxPanelWrap.Hide));
		// __eq makes Lua's == on two panels go through op_Equality below instead of raw userdata
		// identity.
		L.RegFunction("__eq", new LuaCSFunction(WarnBoxPanelWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each field is exposed as a property: a Lua read such as panel.warn_msg runs the get_
		// callback, and an assignment runs the matching set_ callback.
		L.RegVar("title_name", new LuaCSFunction(WarnBoxPanelWrap.get_title_name), new LuaCSFunction(WarnBoxPanelWrap.set_title_name));
		L.RegVar("warn_msg", new LuaCSFunction(WarnBoxPanelWrap.get_warn_msg), new LuaCSFunction(WarnBoxPanelWrap.set_warn_msg));
		L.RegVar("Confirm_btn", new LuaCSFunction(WarnBoxPanelWrap.get_Confirm_btn), new LuaCSFunction(WarnBoxPanelWrap.set_Confirm_btn));
		L.RegVar("WarnBtn", new LuaCSFunction(WarnBoxPanelWrap.get_WarnBtn), new LuaCSFunction(WarnBoxPanelWrap.set_WarnBtn));
		L.RegVar("Warnbg", new LuaCSFunction(WarnBoxPanelWrap.get_Warnbg), new LuaCSFunction(WarnBoxPanelWrap.set_Warnbg));
		L.RegVar("Quite", new LuaCSFunction(WarnBoxPanelWrap.get_Quite), new LuaCSFunction(WarnBoxPanelWrap.set_Quite));
		L.RegVar("Retry", new LuaCSFunction(WarnBoxPanelWrap.get_Retry), new LuaCSFunction(WarnBoxPanelWrap.set_Retry));
		L.RegVar("show_view", new LuaCSFunction(WarnBoxPanelWrap.get_show_view), new LuaCSFunction(WarnBoxPanelWrap.set_show_view));
		// Instance is registered with a null setter, so Lua can read it but has no callback to
		// assign it through.
		L.RegVar("Instance", new LuaCSFunction(WarnBoxPanelWrap.get_Instance), null);
		L.EndClass();
	}

	/// <summary>
	/// Lua's panel:CloseBtn() puts exactly one value on the stack, the panel, and CheckArgsCount
	/// rejects any other count. Nothing is pushed back, hence the 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CloseBtn(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			WarnBoxPanel warnBoxPanel = (WarnBoxPanel)ToLua.CheckObject<WarnBoxPanel>(L, 1);
			warnBoxPanel.CloseBtn();
			result = 0;
		}
		catch (Exception e)
		{
			// The catch turns the exception into a Lua error, so a fault inside the panel surfaces
			// as a script error carrying the C# message.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int showCSWarnBox(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop counts the arguments including the panel at index 1, and that count picks
			// the form: 6 means the caller left out the trailing flag, 7 means it supplied it.
			int num = LuaDLL.lua_gettop(L);

            // Example: panel:showCSWarnBox(msg, title, true, onOk, onCancel) puts 6 values on the
            // stack, so isEnd is passed as false.
            if (num == 6)
			{
				WarnBoxPanel warnBoxPanel = (WarnBoxPanel)ToLua.CheckObject<WarnBoxPanel>(L, 1);
				string msg = ToLua.CheckString(L, 2);
				string title = ToLua.CheckString(L, 3);
				bool icon = LuaDLL.luaL_checkboolean(L, 4);
				// CheckDelegate turns the Lua function at that slot into a C# Action, so the panel
				// can later invoke the Lua function.
				Action arg2 = (Action)ToLua.CheckDelegate<Action>(L, 5);
				Action arg3 = (Action)ToLua.CheckDelegate<Action>(L, 6);
				warnBoxPanel.showCSWarnBox(msg, title, icon, arg2, arg3, false);
				result = 0;
			}
			else
            if (num == 7)
            {
                WarnBoxPanel warnBoxPanel = (WarnBoxPanel)ToLua.CheckObject<WarnBoxPanel>(L, 1);
                string msg = ToLua.CheckString(L, 2);
                string title = ToLua.CheckString(L, 3);
                bool icon = LuaDLL.luaL_checkboolean(L, 4);
                Action arg2 = (Action)ToLua.CheckDelegate<Action>(L, 5);
                Action arg3 = (Action)ToLua.CheckDelegate<Action>(L, 6);
                // The seventh value is read as a boolean and forwarded as isEnd in place of the
                // false used by the six-value form.
                bool isEnd = LuaDLL.luaL_checkboolean(L, 7);
                warnBoxPanel.showCSWarnBox(msg, title, icon, arg2, arg3, isEnd);
                result = 0;
            }
            else
			{
				// Any other count ends here with a Lua error naming the method. For example, a dot
				// call panel.showCSWarnBox(msg, title, true, onOk, onCancel) omits the receiver
				// and gives only 5.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: WarnBoxPanel.showCSWarnBox");
			}

		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Static on the panel class: the six arguments start at index 1 with no receiver, so Lua calls
	/// WarnBoxPanel.showWarnBox(...) with a dot. The three button labels are passed as strings, and
	/// nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int showWarnBox(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 6);

			string msg = ToLua.CheckString(L, 1);
			string title = ToLua.CheckString(L, 2);
			bool icon = LuaDLL.luaL_checkboolean(L, 3);
			string okButtonText = ToLua.CheckString(L, 4);
			string cancelButtonText = ToLua.CheckString(L, 5);
			string retryButtonText = ToLua.CheckString(L, 6);
			WarnBoxPanel.showWarnBox(msg, title, icon, okButtonText, cancelButtonText, retryButtonText);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes the same stack layout as the six-value showCSWarnBox form, panel first and two Actions
	/// last. It has no isEnd flag, and the callbacks are forwarded as succ and failed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int showWarnBoxInternet(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 6);
			WarnBoxPanel warnBoxPanel = (WarnBoxPanel)ToLua.CheckObject<WarnBoxPanel>(L, 1);
			string msg = ToLua.CheckString(L, 2);
			string title = ToLua.CheckString(L, 3);
			bool icon = LuaDLL.luaL_checkboolean(L, 4);
			Action succ = (Action)ToLua.CheckDelegate<Action>(L, 5);
			Action failed = (Action)ToLua.CheckDelegate<Action>(L, 6);
			warnBoxPanel.showWarnBoxInternet(msg, title, icon, succ, failed);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Static and takes no arguments, so it closes through the class rather than through a panel
	/// reference. CheckArgsCount rejects any argument passed from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CloseWarnBox(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			WarnBoxPanel.CloseWarnBox();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// OnCloseClick, OnConfirmClick, OnQuite and Show share this one-argument instance shape: only
	/// the panel itself, and nothing pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnCloseClick(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			WarnBoxPanel warnBoxPanel = (WarnBoxPanel)ToLua.CheckObject<WarnBoxPanel>(L, 1);
			warnBoxPanel.OnCloseClick();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnConfirmClick(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			WarnBoxPanel warnBoxPanel = (WarnBoxPanel)ToLua.CheckObject<WarnBoxPanel>(L, 1);
			warnBoxPanel.OnConfirmClick();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnQuite(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			WarnBoxPanel warnBoxPanel = (WarnBoxPanel)ToLua.CheckObject<WarnBoxPanel>(L, 1);
			warnBoxPanel.OnQuite();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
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
			WarnBoxPanel warnBoxPanel = (WarnBoxPanel)ToLua.CheckObject<WarnBoxPanel>(L, 1);
			warnBoxPanel.Show();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Hide takes one extra boolean after the panel, so the expected count is 2, and the value is
	/// passed through as b unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Hide(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			WarnBoxPanel warnBoxPanel = (WarnBoxPanel)ToLua.CheckObject<WarnBoxPanel>(L, 1);
			bool b = LuaDLL.luaL_checkboolean(L, 2);
			warnBoxPanel.Hide(b);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Both operands are read with ToObject and no type check, so __eq accepts any two Unity
	/// objects. The comparison uses UnityEngine.Object's overloaded ==, under which a destroyed
	/// object compares equal to null. One boolean is pushed, hence the 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = x == y;
			LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The getters read the receiver with ToObject and a plain cast rather than CheckObject. If
	/// index 1 holds nil, the field access throws, and the catch reports it together with the
	/// "attempt to index ... on a nil value" text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_title_name(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			WarnBoxPanel warnBoxPanel = (WarnBoxPanel)obj;
			UnityEngine.UI.Text title_name = warnBoxPanel.title_name;
			// Text is pushed with the general Push, while the GameObject fields below use
			// PushSealed<GameObject>, which matches GameObject being a sealed type.
			ToLua.Push(L, title_name);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index title_name on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_warn_msg(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			WarnBoxPanel warnBoxPanel = (WarnBoxPanel)obj;
			UnityEngine.UI.Text warn_msg = warnBoxPanel.warn_msg;
			ToLua.Push(L, warn_msg);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index warn_msg on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Confirm_btn(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			WarnBoxPanel warnBoxPanel = (WarnBoxPanel)obj;
			UnityEngine.GameObject confirm_btn = warnBoxPanel.Confirm_btn;
			ToLua.PushSealed<UnityEngine.GameObject>(L, confirm_btn);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Confirm_btn on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WarnBtn(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			WarnBoxPanel warnBoxPanel = (WarnBoxPanel)obj;
			UnityEngine.GameObject warnBtn = warnBoxPanel.WarnBtn;
			ToLua.PushSealed<UnityEngine.GameObject>(L, warnBtn);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index WarnBtn on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Warnbg(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			WarnBoxPanel warnBoxPanel = (WarnBoxPanel)obj;
			UnityEngine.GameObject warnbg = warnBoxPanel.Warnbg;
			ToLua.PushSealed<UnityEngine.GameObject>(L, warnbg);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Warnbg on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Quite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			WarnBoxPanel warnBoxPanel = (WarnBoxPanel)obj;
			UnityEngine.GameObject quite = warnBoxPanel.Quite;
			ToLua.PushSealed<UnityEngine.GameObject>(L, quite);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Quite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Retry(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			WarnBoxPanel warnBoxPanel = (WarnBoxPanel)obj;
			UnityEngine.GameObject retry = warnBoxPanel.Retry;
			ToLua.PushSealed<UnityEngine.GameObject>(L, retry);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Retry on a nil value");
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
			WarnBoxPanel warnBoxPanel = (WarnBoxPanel)obj;
			UnityEngine.GameObject show_view = warnBoxPanel.show_view;
			ToLua.PushSealed<UnityEngine.GameObject>(L, show_view);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index show_view on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads no stack arguments because Instance is a static property.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		int result;
		try
		{
			ToLua.Push(L, WarnBoxPanel.Instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The setters check the new value with CheckObject, so a value that is not a Text is rejected.
	/// The receiver is still taken with an unchecked cast, as in the getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_title_name(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			WarnBoxPanel warnBoxPanel = (WarnBoxPanel)obj;
			UnityEngine.UI.Text title_name = (UnityEngine.UI.Text)ToLua.CheckObject<UnityEngine.UI.Text>(L, 2);
			warnBoxPanel.title_name = title_name;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index title_name on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_warn_msg(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			WarnBoxPanel warnBoxPanel = (WarnBoxPanel)obj;
			UnityEngine.UI.Text warn_msg = (UnityEngine.UI.Text)ToLua.CheckObject<UnityEngine.UI.Text>(L, 2);
			warnBoxPanel.warn_msg = warn_msg;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index warn_msg on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Confirm_btn(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			WarnBoxPanel warnBoxPanel = (WarnBoxPanel)obj;
			// GameObject fields are checked with the CheckObject overload that takes a Type, not
			// the generic one used for Text. Either way, a value of the wrong type is rejected
			// before the field is overwritten.
			UnityEngine.GameObject confirm_btn = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			warnBoxPanel.Confirm_btn = confirm_btn;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Confirm_btn on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_WarnBtn(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			WarnBoxPanel warnBoxPanel = (WarnBoxPanel)obj;
			UnityEngine.GameObject warnBtn = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			warnBoxPanel.WarnBtn = warnBtn;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index WarnBtn on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Warnbg(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			WarnBoxPanel warnBoxPanel = (WarnBoxPanel)obj;
			UnityEngine.GameObject warnbg = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			warnBoxPanel.Warnbg = warnbg;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Warnbg on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Quite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			WarnBoxPanel warnBoxPanel = (WarnBoxPanel)obj;
			UnityEngine.GameObject quite = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			warnBoxPanel.Quite = quite;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Quite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Retry(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			WarnBoxPanel warnBoxPanel = (WarnBoxPanel)obj;
			UnityEngine.GameObject retry = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			warnBoxPanel.Retry = retry;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Retry on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The GameObject that Lua assigns replaces the panel's show_view reference directly, and this
	/// callback adds no other side effect.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_show_view(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			WarnBoxPanel warnBoxPanel = (WarnBoxPanel)obj;
			UnityEngine.GameObject show_view = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			warnBoxPanel.show_view = show_view;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index show_view on a nil value");
		}
		return result;
	}
}
