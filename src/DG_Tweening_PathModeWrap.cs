/*
 * Exposes DOTween's four PathMode values to Lua as read-only constants. Each getter pushes one
 * enum value and returns 1.
 */
using System;
using LuaInterface;

public class DG_Tweening_PathModeWrap
{
	public static void Register(LuaState L)
	{
		// Each name in Lua matches the C# member name, so scripts write PathMode.TopDown2D.
		L.BeginEnum(typeof(DG.Tweening.PathMode));
		L.RegVar("Ignore", new LuaCSFunction(DG_Tweening_PathModeWrap.get_Ignore), null);
		L.RegVar("Full3D", new LuaCSFunction(DG_Tweening_PathModeWrap.get_Full3D), null);
		L.RegVar("TopDown2D", new LuaCSFunction(DG_Tweening_PathModeWrap.get_TopDown2D), null);
		L.RegVar("Sidescroller2D", new LuaCSFunction(DG_Tweening_PathModeWrap.get_Sidescroller2D), null);
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Ignore(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.PathMode.Ignore);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Full3D(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.PathMode.Full3D);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TopDown2D(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.PathMode.TopDown2D);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Sidescroller2D(IntPtr L)
	{
		// Sidescroller2D is the last value. Adding another PathMode member to Lua needs both a
		// getter and a RegVar entry.
		ToLua.Push(L, DG.Tweening.PathMode.Sidescroller2D);
		return 1;
	}
}
