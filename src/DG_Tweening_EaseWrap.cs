/*
 * Makes every member of DOTween's Ease enum readable from Lua as a constant on the Ease table.
 * Register pairs each name with a getter and a null setter, so Lua can read the values but not
 * assign them. Each getter pushes one enum value and returns 1 for that single result. The getters
 * have no try/catch because they only push a constant. Lua names match the C# member names
 * exactly, including the INTERNAL_ pair.
 */
using System;
using LuaInterface;

public class DG_Tweening_EaseWrap
{
	public static void Register(LuaState L)
	{
		// Every RegVar between BeginEnum and EndEnum lands on the Ease table.
		L.BeginEnum(typeof(DG.Tweening.Ease));
		L.RegVar("Unset", new LuaCSFunction(DG_Tweening_EaseWrap.get_Unset), null);
		L.RegVar("Linear", new LuaCSFunction(DG_Tweening_EaseWrap.get_Linear), null);
		L.RegVar("InSine", new LuaCSFunction(DG_Tweening_EaseWrap.get_InSine), null);
		L.RegVar("OutSine", new LuaCSFunction(DG_Tweening_EaseWrap.get_OutSine), null);
		L.RegVar("InOutSine", new LuaCSFunction(DG_Tweening_EaseWrap.get_InOutSine), null);
		L.RegVar("InQuad", new LuaCSFunction(DG_Tweening_EaseWrap.get_InQuad), null);
		L.RegVar("OutQuad", new LuaCSFunction(DG_Tweening_EaseWrap.get_OutQuad), null);
		L.RegVar("InOutQuad", new LuaCSFunction(DG_Tweening_EaseWrap.get_InOutQuad), null);
		L.RegVar("InCubic", new LuaCSFunction(DG_Tweening_EaseWrap.get_InCubic), null);
		L.RegVar("OutCubic", new LuaCSFunction(DG_Tweening_EaseWrap.get_OutCubic), null);
		L.RegVar("InOutCubic", new LuaCSFunction(DG_Tweening_EaseWrap.get_InOutCubic), null);
		L.RegVar("InQuart", new LuaCSFunction(DG_Tweening_EaseWrap.get_InQuart), null);
		L.RegVar("OutQuart", new LuaCSFunction(DG_Tweening_EaseWrap.get_OutQuart), null);
		L.RegVar("InOutQuart", new LuaCSFunction(DG_Tweening_EaseWrap.get_InOutQuart), null);
		L.RegVar("InQuint", new LuaCSFunction(DG_Tweening_EaseWrap.get_InQuint), null);
		L.RegVar("OutQuint", new LuaCSFunction(DG_Tweening_EaseWrap.get_OutQuint), null);
		L.RegVar("InOutQuint", new LuaCSFunction(DG_Tweening_EaseWrap.get_InOutQuint), null);
		L.RegVar("InExpo", new LuaCSFunction(DG_Tweening_EaseWrap.get_InExpo), null);
		L.RegVar("OutExpo", new LuaCSFunction(DG_Tweening_EaseWrap.get_OutExpo), null);
		L.RegVar("InOutExpo", new LuaCSFunction(DG_Tweening_EaseWrap.get_InOutExpo), null);
		L.RegVar("InCirc", new LuaCSFunction(DG_Tweening_EaseWrap.get_InCirc), null);
		L.RegVar("OutCirc", new LuaCSFunction(DG_Tweening_EaseWrap.get_OutCirc), null);
		L.RegVar("InOutCirc", new LuaCSFunction(DG_Tweening_EaseWrap.get_InOutCirc), null);
		L.RegVar("InElastic", new LuaCSFunction(DG_Tweening_EaseWrap.get_InElastic), null);
		L.RegVar("OutElastic", new LuaCSFunction(DG_Tweening_EaseWrap.get_OutElastic), null);
		L.RegVar("InOutElastic", new LuaCSFunction(DG_Tweening_EaseWrap.get_InOutElastic), null);
		L.RegVar("InBack", new LuaCSFunction(DG_Tweening_EaseWrap.get_InBack), null);
		L.RegVar("OutBack", new LuaCSFunction(DG_Tweening_EaseWrap.get_OutBack), null);
		L.RegVar("InOutBack", new LuaCSFunction(DG_Tweening_EaseWrap.get_InOutBack), null);
		L.RegVar("InBounce", new LuaCSFunction(DG_Tweening_EaseWrap.get_InBounce), null);
		L.RegVar("OutBounce", new LuaCSFunction(DG_Tweening_EaseWrap.get_OutBounce), null);
		L.RegVar("InOutBounce", new LuaCSFunction(DG_Tweening_EaseWrap.get_InOutBounce), null);
		L.RegVar("Flash", new LuaCSFunction(DG_Tweening_EaseWrap.get_Flash), null);
		L.RegVar("InFlash", new LuaCSFunction(DG_Tweening_EaseWrap.get_InFlash), null);
		L.RegVar("OutFlash", new LuaCSFunction(DG_Tweening_EaseWrap.get_OutFlash), null);
		L.RegVar("InOutFlash", new LuaCSFunction(DG_Tweening_EaseWrap.get_InOutFlash), null);
		// INTERNAL_Zero and INTERNAL_Custom are registered like the rest, so nothing here hides
		// them from Lua.
		L.RegVar("INTERNAL_Zero", new LuaCSFunction(DG_Tweening_EaseWrap.get_INTERNAL_Zero), null);
		L.RegVar("INTERNAL_Custom", new LuaCSFunction(DG_Tweening_EaseWrap.get_INTERNAL_Custom), null);
		L.EndEnum();
	}

	/// <summary>
	/// Registration order has no effect on the values Lua gets, because each getter reads its own
	/// enum member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Unset(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.Ease.Unset);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Linear(IntPtr L)
	{
		// A Lua read such as Ease.Linear runs this getter on each access, so there is no separate
		// Lua-side copy that could drift.
		ToLua.Push(L, DG.Tweening.Ease.Linear);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InSine(IntPtr L)
	{
		// The Sine group starts the In, Out, InOut pattern that every curve family repeats down to
		// Bounce, with one getter per member.
		ToLua.Push(L, DG.Tweening.Ease.InSine);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OutSine(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.Ease.OutSine);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InOutSine(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.Ease.InOutSine);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InQuad(IntPtr L)
	{
		// The Quad family follows the same three-getter layout as Sine.
		ToLua.Push(L, DG.Tweening.Ease.InQuad);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OutQuad(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.Ease.OutQuad);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InOutQuad(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.Ease.InOutQuad);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InCubic(IntPtr L)
	{
		// Cubic: same layout, and each getter still returns exactly one pushed value.
		ToLua.Push(L, DG.Tweening.Ease.InCubic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OutCubic(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.Ease.OutCubic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InOutCubic(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.Ease.InOutCubic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InQuart(IntPtr L)
	{
		// Quart: like the others, read-only because Register passes null as the setter.
		ToLua.Push(L, DG.Tweening.Ease.InQuart);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OutQuart(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.Ease.OutQuart);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InOutQuart(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.Ease.InOutQuart);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InQuint(IntPtr L)
	{
		// Quint family, registered in the same In, Out, InOut order.
		ToLua.Push(L, DG.Tweening.Ease.InQuint);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OutQuint(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.Ease.OutQuint);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InOutQuint(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.Ease.InOutQuint);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InExpo(IntPtr L)
	{
		// Expo family begins here.
		ToLua.Push(L, DG.Tweening.Ease.InExpo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OutExpo(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.Ease.OutExpo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InOutExpo(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.Ease.InOutExpo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InCirc(IntPtr L)
	{
		// Circ family begins here.
		ToLua.Push(L, DG.Tweening.Ease.InCirc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OutCirc(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.Ease.OutCirc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InOutCirc(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.Ease.InOutCirc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InElastic(IntPtr L)
	{
		// Elastic family begins here; the getters do not read or set any tweening parameters.
		ToLua.Push(L, DG.Tweening.Ease.InElastic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OutElastic(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.Ease.OutElastic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InOutElastic(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.Ease.InOutElastic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InBack(IntPtr L)
	{
		// Back family begins here; only the enum value itself crosses to Lua.
		ToLua.Push(L, DG.Tweening.Ease.InBack);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OutBack(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.Ease.OutBack);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InOutBack(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.Ease.InOutBack);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InBounce(IntPtr L)
	{
		// Bounce closes the families that use the three-member pattern.
		ToLua.Push(L, DG.Tweening.Ease.InBounce);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OutBounce(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.Ease.OutBounce);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InOutBounce(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.Ease.InOutBounce);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Flash(IntPtr L)
	{
		// Flash has four members instead of three: the plain Flash plus In, Out and InOut.
		ToLua.Push(L, DG.Tweening.Ease.Flash);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InFlash(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.Ease.InFlash);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OutFlash(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.Ease.OutFlash);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InOutFlash(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.Ease.InOutFlash);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_INTERNAL_Zero(IntPtr L)
	{
		// INTERNAL_Zero is exposed to Lua even though its name marks it as internal.
		ToLua.Push(L, DG.Tweening.Ease.INTERNAL_Zero);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_INTERNAL_Custom(IntPtr L)
	{
		// This is the last getter. A new Ease member needs both a getter here and a RegVar line in
		// Register, or Lua cannot see it.
		ToLua.Push(L, DG.Tweening.Ease.INTERNAL_Custom);
		return 1;
	}
}
