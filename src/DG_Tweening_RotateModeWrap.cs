/*
 * Exposes DOTween's four RotateMode values to Lua as read-only constants. Each getter pushes one
 * value and reports one result.
 */
using System;
using LuaInterface;

public class DG_Tweening_RotateModeWrap
{
	public static void Register(LuaState L)
	{
		// Setters are null for all four, so Lua scripts can pass these values on but cannot
		// reassign them.
		L.BeginEnum(typeof(DG.Tweening.RotateMode));
		L.RegVar("Fast", new LuaCSFunction(DG_Tweening_RotateModeWrap.get_Fast), null);
		L.RegVar("FastBeyond360", new LuaCSFunction(DG_Tweening_RotateModeWrap.get_FastBeyond360), null);
		L.RegVar("WorldAxisAdd", new LuaCSFunction(DG_Tweening_RotateModeWrap.get_WorldAxisAdd), null);
		L.RegVar("LocalAxisAdd", new LuaCSFunction(DG_Tweening_RotateModeWrap.get_LocalAxisAdd), null);
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Fast(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.RotateMode.Fast);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FastBeyond360(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.RotateMode.FastBeyond360);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WorldAxisAdd(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.RotateMode.WorldAxisAdd);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LocalAxisAdd(IntPtr L)
	{
		// LocalAxisAdd is the last registered value, and its getter works the same way as the
		// other three.
		ToLua.Push(L, DG.Tweening.RotateMode.LocalAxisAdd);
		return 1;
	}
}
