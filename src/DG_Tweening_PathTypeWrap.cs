/*
 * Exposes DOTween's three PathType values to Lua as read-only constants, one getter per value.
 */
using System;
using LuaInterface;

public class DG_Tweening_PathTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(DG.Tweening.PathType));
		// PathType.Linear and Ease.Linear share a name but are different enum values on different
		// Lua tables.
		L.RegVar("Linear", new LuaCSFunction(DG_Tweening_PathTypeWrap.get_Linear), null);
		L.RegVar("CatmullRom", new LuaCSFunction(DG_Tweening_PathTypeWrap.get_CatmullRom), null);
		L.RegVar("CubicBezier", new LuaCSFunction(DG_Tweening_PathTypeWrap.get_CubicBezier), null);
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Linear(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.PathType.Linear);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CatmullRom(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.PathType.CatmullRom);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CubicBezier(IntPtr L)
	{
		// Like the others, this getter has no try/catch since it only pushes a constant.
		ToLua.Push(L, DG.Tweening.PathType.CubicBezier);
		return 1;
	}
}
