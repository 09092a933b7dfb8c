/*
 * Exposes LuaFramework.GameStartUp, a MonoBehaviour, to Lua. Register maps its methods, plus __eq
 * and __tostring, to static callbacks, and uses RegVar to pair each exposed member with a getter
 * and a setter callback. Method callbacks follow the usual tolua shape: check the argument count,
 * read the component from slot 1, forward the rest, and return how many values were pushed.
 * Instance getters and setters read the component with the unchecked ToObject and report failures
 * through the toluaL_exception overload that also takes the target and a message naming the
 * member. Instance is the only static member, so its accessors never read a component from the
 * stack.
 */
using System;
using LuaInterface;

// Lua binding of LuaFramework.GameStartUp: 12 methods, 10 fields/properties.
public class LuaFramework_GameStartUpWrap
{
	public static void Register(LuaState L)
	{
		// MonoBehaviour is given as the base type, so names not found here are looked up through
		// the MonoBehaviour binding.
		L.BeginClass(typeof(LuaFramework.GameStartUp), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("SHowKaiPing", new LuaCSFunction(LuaFramework_GameStartUpWrap.SHowKaiPing));
		L.RegFunction("ShowNetworkInfo", new LuaCSFunction(LuaFramework_GameStartUpWrap.ShowNetworkInfo));
		L.RegFunction("HideLoginBtn", new LuaCSFunction(LuaFramework_GameStartUpWrap.HideLoginBtn));
		L.RegFunction("setHideWXLoginBtn", new LuaCSFunction(LuaFramework_GameStartUpWrap.setHideWXLoginBtn));
		L.RegFunction("StartLogin", new LuaCSFunction(LuaFramework_GameStartUpWrap.StartLogin));
		L.RegFunction("StartLoginCommon", new LuaCSFunction(LuaFramework_GameStartUpWrap.StartLoginCommon));
		L.RegFunction("StartLogin233", new LuaCSFunction(LuaFramework_GameStartUpWrap.StartLogin233));
		L.RegFunction("ImmediateLogin", new LuaCSFunction(LuaFramework_GameStartUpWrap.ImmediateLogin));
		L.RegFunction("ExigenStop", new LuaCSFunction(LuaFramework_GameStartUpWrap.ExigenStop));
		L.RegFunction("CheckMemory", new LuaCSFunction(LuaFramework_GameStartUpWrap.CheckMemory));
		L.RegFunction("OpenAppStore", new LuaCSFunction(LuaFramework_GameStartUpWrap.OpenAppStore));
		L.RegFunction("AppleLoginState", new LuaCSFunction(LuaFramework_GameStartUpWrap.AppleLoginState));
		// Equality goes through the op_Equality callback below, so Lua's == follows Unity object
		// comparison rather than raw userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(LuaFramework_GameStartUpWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar takes a getter and then a setter. A Lua read such as GameStartUp.Instance calls
		// get_Instance, and an assignment calls set_Instance.
		L.RegVar("Instance", new LuaCSFunction(LuaFramework_GameStartUpWrap.get_Instance), new LuaCSFunction(LuaFramework_GameStartUpWrap.set_Instance));
		// The members from here on are accessed on an instance, e.g. startUp.txt, which invokes
		// get_txt with the component in slot 1.
		L.RegVar("txt", new LuaCSFunction(LuaFramework_GameStartUpWrap.get_txt), new LuaCSFunction(LuaFramework_GameStartUpWrap.set_txt));
		L.RegVar("WeChatLogin", new LuaCSFunction(LuaFramework_GameStartUpWrap.get_WeChatLogin), new LuaCSFunction(LuaFramework_GameStartUpWrap.set_WeChatLogin));
		L.RegVar("AppleLogin", new LuaCSFunction(LuaFramework_GameStartUpWrap.get_AppleLogin), new LuaCSFunction(LuaFramework_GameStartUpWrap.set_AppleLogin));
		L.RegVar("GuestBtn", new LuaCSFunction(LuaFramework_GameStartUpWrap.get_GuestBtn), new LuaCSFunction(LuaFramework_GameStartUpWrap.set_GuestBtn));
		L.RegVar("LoginObj", new LuaCSFunction(LuaFramework_GameStartUpWrap.get_LoginObj), new LuaCSFunction(LuaFramework_GameStartUpWrap.set_LoginObj));
		L.RegVar("selectServerPanel", new LuaCSFunction(LuaFramework_GameStartUpWrap.get_selectServerPanel), new LuaCSFunction(LuaFramework_GameStartUpWrap.set_selectServerPanel));
		L.RegVar("dropDown", new LuaCSFunction(LuaFramework_GameStartUpWrap.get_dropDown), new LuaCSFunction(LuaFramework_GameStartUpWrap.set_dropDown));
		L.RegVar("selctServerMaskBtn", new LuaCSFunction(LuaFramework_GameStartUpWrap.get_selctServerMaskBtn), new LuaCSFunction(LuaFramework_GameStartUpWrap.set_selctServerMaskBtn));
		L.RegVar("NetErrorBtn", new LuaCSFunction(LuaFramework_GameStartUpWrap.get_NetErrorBtn), new LuaCSFunction(LuaFramework_GameStartUpWrap.set_NetErrorBtn));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SHowKaiPing(IntPtr L)
	{
		int result;
		try
		{
			// Parameterless methods are called as startUp:Method(), so the count must be exactly 1
			// or a Lua error is raised.
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameStartUp gameStartUp = (LuaFramework.GameStartUp)ToLua.CheckObject<LuaFramework.GameStartUp>(L, 1);
			gameStartUp.SHowKaiPing();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowNetworkInfo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameStartUp gameStartUp = (LuaFramework.GameStartUp)ToLua.CheckObject<LuaFramework.GameStartUp>(L, 1);
			gameStartUp.ShowNetworkInfo();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HideLoginBtn(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameStartUp gameStartUp = (LuaFramework.GameStartUp)ToLua.CheckObject<LuaFramework.GameStartUp>(L, 1);
			gameStartUp.HideLoginBtn();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setHideWXLoginBtn(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.GameStartUp gameStartUp = (LuaFramework.GameStartUp)ToLua.CheckObject<LuaFramework.GameStartUp>(L, 1);
			// _id is a Lua number truncated toward zero by the int cast, so 2.9 is passed as 2.
			int _id = (int)LuaDLL.luaL_checknumber(L, 2);
			gameStartUp.setHideWXLoginBtn(_id);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartLogin(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameStartUp gameStartUp = (LuaFramework.GameStartUp)ToLua.CheckObject<LuaFramework.GameStartUp>(L, 1);
			// StartLogin, StartLoginCommon and ImmediateLogin take nothing beyond the component
			// and return nothing to Lua.
			gameStartUp.StartLogin();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartLoginCommon(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameStartUp gameStartUp = (LuaFramework.GameStartUp)ToLua.CheckObject<LuaFramework.GameStartUp>(L, 1);
			gameStartUp.StartLoginCommon();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartLogin233(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.GameStartUp gameStartUp = (LuaFramework.GameStartUp)ToLua.CheckObject<LuaFramework.GameStartUp>(L, 1);
			// The message is read as a string from slot 2 and handed over unchanged.
			string msg = ToLua.CheckString(L, 2);
			gameStartUp.StartLogin233(msg);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ImmediateLogin(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameStartUp gameStartUp = (LuaFramework.GameStartUp)ToLua.CheckObject<LuaFramework.GameStartUp>(L, 1);
			gameStartUp.ImmediateLogin();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ExigenStop(IntPtr L)
	{
		int result;
		try
		{
			// The count includes the component: 2 calls ExigenStop(type), 3 adds url, and 4 adds
			// version. For example, startUp:ExigenStop(1, "x") fills 3 slots and takes the
			// two-parameter overload.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				LuaFramework.GameStartUp gameStartUp = (LuaFramework.GameStartUp)ToLua.CheckObject<LuaFramework.GameStartUp>(L, 1);
				// type is truncated from a Lua number in the same way in every branch.
				int type = (int)LuaDLL.luaL_checknumber(L, 2);
				gameStartUp.ExigenStop(type);
				result = 0;
			}
			else if (num == 3)
			{
				LuaFramework.GameStartUp gameStartUp = (LuaFramework.GameStartUp)ToLua.CheckObject<LuaFramework.GameStartUp>(L, 1);
				int type = (int)LuaDLL.luaL_checknumber(L, 2);
				string url = ToLua.CheckString(L, 3);
				gameStartUp.ExigenStop(type, url);
				result = 0;
			}
			else if (num == 4)
			{
				LuaFramework.GameStartUp gameStartUp = (LuaFramework.GameStartUp)ToLua.CheckObject<LuaFramework.GameStartUp>(L, 1);
				int type = (int)LuaDLL.luaL_checknumber(L, 2);
				string url = ToLua.CheckString(L, 3);
				string version = ToLua.CheckString(L, 4);
				gameStartUp.ExigenStop(type, url, version);
				result = 0;
			}
			else
			{
				// Any count other than 2 to 4 raises a Lua error that names the method.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.GameStartUp.ExigenStop");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckMemory(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameStartUp gameStartUp = (LuaFramework.GameStartUp)ToLua.CheckObject<LuaFramework.GameStartUp>(L, 1);
			// The float result is widened into a Lua number. Of the bound methods, this is the
			// only one that returns a value.
			float o = gameStartUp.CheckMemory();
			LuaDLL.lua_pushnumber(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OpenAppStore(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.GameStartUp gameStartUp = (LuaFramework.GameStartUp)ToLua.CheckObject<LuaFramework.GameStartUp>(L, 1);
			// The url string is passed straight to OpenAppStore, and what it opens is decided
			// there.
			string url = ToLua.CheckString(L, 2);
			gameStartUp.OpenAppStore(url);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AppleLoginState(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameStartUp gameStartUp = (LuaFramework.GameStartUp)ToLua.CheckObject<LuaFramework.GameStartUp>(L, 1);
			// AppleLoginState is called only for its effect; nothing is pushed, so Lua sees no
			// return value.
			gameStartUp.AppleLoginState();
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
			// Both operands go through ToObject without a type check. If either is not a
			// UnityEngine.Object, the cast throws and becomes a Lua error.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == also reports two references as equal when both are null or
			// destroyed, which a raw reference comparison would not.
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
			// This is a static member, so nothing is read from the stack; the current static value
			// is pushed as it is.
			ToLua.Push(L, LuaFramework.GameStartUp.Instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_txt(IntPtr L)
	{
		// obj is declared outside the try, so the catch block can pass it to the error path along
		// with the member's message.
		object obj = null;
		int result;
		try
		{
			// ToObject reads slot 1 without checking its type. A wrong type fails at the cast on
			// the next line and lands in the catch.
			obj = ToLua.ToObject(L, 1);
			LuaFramework.GameStartUp gameStartUp = (LuaFramework.GameStartUp)obj;
			UnityEngine.UI.Text txt = gameStartUp.txt;
			// Text goes through the general Push; the GameObject members below use PushSealed
			// instead.
			ToLua.Push(L, txt);
			result = 1;
		}
		catch (Exception e)
		{
			// The target and a message naming txt are passed so the resulting Lua error can say
			// which member was being indexed.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index txt on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WeChatLogin(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.GameStartUp gameStartUp = (LuaFramework.GameStartUp)obj;
			// Buttons are returned the same way as txt. A null member still yields a count of 1,
			// because the count does not depend on the value pushed.
			UnityEngine.UI.Button weChatLogin = gameStartUp.WeChatLogin;
			ToLua.Push(L, weChatLogin);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index WeChatLogin on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AppleLogin(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.GameStartUp gameStartUp = (LuaFramework.GameStartUp)obj;
			UnityEngine.UI.Button appleLogin = gameStartUp.AppleLogin;
			ToLua.Push(L, appleLogin);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index AppleLogin on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GuestBtn(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Like the other instance getters, this checks no argument count and reads only slot
			// 1.
			obj = ToLua.ToObject(L, 1);
			LuaFramework.GameStartUp gameStartUp = (LuaFramework.GameStartUp)obj;
			UnityEngine.UI.Button guestBtn = gameStartUp.GuestBtn;
			ToLua.Push(L, guestBtn);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GuestBtn on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LoginObj(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.GameStartUp gameStartUp = (LuaFramework.GameStartUp)obj;
			UnityEngine.GameObject loginObj = gameStartUp.LoginObj;
			// GameObject is a sealed class, so PushSealed can use that fixed type for the Lua
			// wrapper instead of inspecting the runtime type.
			ToLua.PushSealed<UnityEngine.GameObject>(L, loginObj);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index LoginObj on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_selectServerPanel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.GameStartUp gameStartUp = (LuaFramework.GameStartUp)obj;
			UnityEngine.GameObject selectServerPanel = gameStartUp.selectServerPanel;
			// This uses the same sealed push as LoginObj, since selectServerPanel is also a
			// GameObject.
			ToLua.PushSealed<UnityEngine.GameObject>(L, selectServerPanel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index selectServerPanel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dropDown(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.GameStartUp gameStartUp = (LuaFramework.GameStartUp)obj;
			// Dropdown goes through the general Push, like the Button members.
			UnityEngine.UI.Dropdown dropDown = gameStartUp.dropDown;
			ToLua.Push(L, dropDown);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index dropDown on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_selctServerMaskBtn(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.GameStartUp gameStartUp = (LuaFramework.GameStartUp)obj;
			// The Lua name is the C# member name exactly as spelled, so scripts must use
			// selctServerMaskBtn.
			UnityEngine.UI.Button selctServerMaskBtn = gameStartUp.selctServerMaskBtn;
			ToLua.Push(L, selctServerMaskBtn);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index selctServerMaskBtn on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NetErrorBtn(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.GameStartUp gameStartUp = (LuaFramework.GameStartUp)obj;
			UnityEngine.UI.Button netErrorBtn = gameStartUp.NetErrorBtn;
			ToLua.Push(L, netErrorBtn);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NetErrorBtn on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Instance(IntPtr L)
	{
		int result;
		try
		{
			// The static setter reads the new value from slot 2 and never reads slot 1.
			// CheckObject raises a Lua error if the value is not a GameStartUp.
			LuaFramework.GameStartUp instance = (LuaFramework.GameStartUp)ToLua.CheckObject<LuaFramework.GameStartUp>(L, 2);
			// Assigning here replaces the shared static reference that get_Instance returns to
			// every script.
			LuaFramework.GameStartUp.Instance = instance;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_txt(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// In instance setters, slot 1 holds the component being assigned to and slot 2 holds
			// the new value, as in startUp.txt = someText.
			obj = ToLua.ToObject(L, 1);
			LuaFramework.GameStartUp gameStartUp = (LuaFramework.GameStartUp)obj;
			// CheckObject validates slot 2 as a Text before the assignment, so a wrong type leaves
			// the member unchanged.
			UnityEngine.UI.Text txt = (UnityEngine.UI.Text)ToLua.CheckObject<UnityEngine.UI.Text>(L, 2);
			gameStartUp.txt = txt;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index txt on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_WeChatLogin(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.GameStartUp gameStartUp = (LuaFramework.GameStartUp)obj;
			// Button values are validated with the generic CheckObject<Button> before being
			// stored.
			UnityEngine.UI.Button weChatLogin = (UnityEngine.UI.Button)ToLua.CheckObject<UnityEngine.UI.Button>(L, 2);
			gameStartUp.WeChatLogin = weChatLogin;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index WeChatLogin on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AppleLogin(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.GameStartUp gameStartUp = (LuaFramework.GameStartUp)obj;
			UnityEngine.UI.Button appleLogin = (UnityEngine.UI.Button)ToLua.CheckObject<UnityEngine.UI.Button>(L, 2);
			gameStartUp.AppleLogin = appleLogin;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index AppleLogin on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GuestBtn(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.GameStartUp gameStartUp = (LuaFramework.GameStartUp)obj;
			UnityEngine.UI.Button guestBtn = (UnityEngine.UI.Button)ToLua.CheckObject<UnityEngine.UI.Button>(L, 2);
			gameStartUp.GuestBtn = guestBtn;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GuestBtn on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LoginObj(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.GameStartUp gameStartUp = (LuaFramework.GameStartUp)obj;
			// GameObject values use the Type-based CheckObject overload instead of the generic one
			// used for the UI types.
			UnityEngine.GameObject loginObj = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			gameStartUp.LoginObj = loginObj;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index LoginObj on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_selectServerPanel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.GameStartUp gameStartUp = (LuaFramework.GameStartUp)obj;
			// This is the same check as LoginObj, and the previous panel reference is simply
			// overwritten.
			UnityEngine.GameObject selectServerPanel = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			gameStartUp.selectServerPanel = selectServerPanel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index selectServerPanel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dropDown(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.GameStartUp gameStartUp = (LuaFramework.GameStartUp)obj;
			// Dropdown values are checked with CheckObject<Dropdown> and are stored only if that
			// check passes.
			UnityEngine.UI.Dropdown dropDown = (UnityEngine.UI.Dropdown)ToLua.CheckObject<UnityEngine.UI.Dropdown>(L, 2);
			gameStartUp.dropDown = dropDown;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index dropDown on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_selctServerMaskBtn(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.GameStartUp gameStartUp = (LuaFramework.GameStartUp)obj;
			UnityEngine.UI.Button selctServerMaskBtn = (UnityEngine.UI.Button)ToLua.CheckObject<UnityEngine.UI.Button>(L, 2);
			gameStartUp.selctServerMaskBtn = selctServerMaskBtn;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index selctServerMaskBtn on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NetErrorBtn(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.GameStartUp gameStartUp = (LuaFramework.GameStartUp)obj;
			// As with the other setters, a failed check or cast happens before the store and is
			// reported through the catch below with a message naming NetErrorBtn.
			UnityEngine.UI.Button netErrorBtn = (UnityEngine.UI.Button)ToLua.CheckObject<UnityEngine.UI.Button>(L, 2);
			gameStartUp.NetErrorBtn = netErrorBtn;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NetErrorBtn on a nil value");
		}
		return result;
	}
}
