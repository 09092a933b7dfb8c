/*
 * Exposes a fixed set of UnityEngine.KeyCode members to Lua as a read-only enum table. Each
 * registered name is backed by a private getter that pushes the matching enum value onto the Lua
 * stack. Register is the only entry point, and the getters are reached only through the function
 * pointers it hands to the LuaState. Members not listed here, such as other letters or mouse
 * buttons beyond Mouse0, cannot be read by name from this table.
 */
using System;
using LuaInterface;

public class UnityEngine_KeyCodeWrap
{
	/// <summary>
	/// Needs a live LuaState. BeginEnum opens the enum's table and EndEnum closes it, so every
	/// RegVar call must sit between the two.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.KeyCode));
		// The null third argument gives no setter, so Lua can read KeyCode.None but cannot assign
		// to it.
		L.RegVar("None", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_None), null);
		L.RegVar("Backspace", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_Backspace), null);
		L.RegVar("Tab", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_Tab), null);
		L.RegVar("Return", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_Return), null);
		L.RegVar("Escape", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_Escape), null);
		L.RegVar("Space", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_Space), null);
		L.RegVar("Alpha0", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_Alpha0), null);
		L.RegVar("Alpha1", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_Alpha1), null);
		L.RegVar("A", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_A), null);
		L.RegVar("UpArrow", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_UpArrow), null);
		L.RegVar("DownArrow", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_DownArrow), null);
		L.RegVar("RightArrow", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_RightArrow), null);
		L.RegVar("LeftArrow", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_LeftArrow), null);
		L.RegVar("Home", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_Home), null);
		L.RegVar("Menu", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_Menu), null);
		L.RegVar("Mouse0", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_Mouse0), null);
		// A RegVar placed after this call would fall outside the enum table.
		L.EndEnum();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as callable from native code. Ahead-of-time
	/// builds need this because Lua reaches these getters through a native function pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_None(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.None);
		// Returning 1 tells Lua that exactly one value, the enum pushed above, is left on the
		// stack as the result.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Backspace(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Backspace);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Tab(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Tab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Return(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Return);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Escape(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Escape);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Space(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Space);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Alpha0(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Alpha0);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Alpha1(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Alpha1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_A(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.A);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UpArrow(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.UpArrow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DownArrow(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.DownArrow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RightArrow(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.RightArrow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LeftArrow(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.LeftArrow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Home(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Home);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Menu(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Menu);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Mouse0(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Mouse0);
		return 1;
	}
}
