/*
 * Exposes DOTween's three LoopType values to Lua as read-only constants. Each getter pushes its
 * value as the single result.
 */
using System;
using LuaInterface;

public class DG_Tweening_LoopTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(DG.Tweening.LoopType));
		// The setter slots are null, so assigning LoopType.Yoyo from Lua cannot change the
		// constant.
		L.RegVar("Restart", new LuaCSFunction(DG_Tweening_LoopTypeWrap.get_Restart), null);
		L.RegVar("Yoyo", new LuaCSFunction(DG_Tweening_LoopTypeWrap.get_Yoyo), null);
		L.RegVar("Incremental", new LuaCSFunction(DG_Tweening_LoopTypeWrap.get_Incremental), null);
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Restart(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.LoopType.Restart);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Yoyo(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.LoopType.Yoyo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Incremental(IntPtr L)
	{
		// Incremental is the last of the three, and the getters have no error handling because
		// they only push constants.
		ToLua.Push(L, DG.Tweening.LoopType.Incremental);
		return 1;
	}
}
