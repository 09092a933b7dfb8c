/*
 * Publishes six UnityEngine.LightType members to Lua as a read-only enum table. Register binds
 * each name to a private getter that pushes the value and reports one result.
 */
using System;
using LuaInterface;

public class UnityEngine_LightTypeWrap
{
	public static void Register(LuaState L)
	{
		// Only the six names between BeginEnum and EndEnum are visible from Lua. Each RegVar gets
		// a null setter, so none of them can be assigned.
		L.BeginEnum(typeof(UnityEngine.LightType));
		L.RegVar("Spot", new LuaCSFunction(UnityEngine_LightTypeWrap.get_Spot), null);
		L.RegVar("Directional", new LuaCSFunction(UnityEngine_LightTypeWrap.get_Directional), null);
		L.RegVar("Point", new LuaCSFunction(UnityEngine_LightTypeWrap.get_Point), null);
		L.RegVar("Area", new LuaCSFunction(UnityEngine_LightTypeWrap.get_Area), null);
		L.RegVar("Rectangle", new LuaCSFunction(UnityEngine_LightTypeWrap.get_Rectangle), null);
		L.RegVar("Disc", new LuaCSFunction(UnityEngine_LightTypeWrap.get_Disc), null);
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Spot(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.LightType.Spot);
		// Returning 1 hands Lua the single enum value just pushed. Every getter in this class
		// follows the same push-then-return-1 pattern.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Directional(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.LightType.Directional);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Point(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.LightType.Point);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Area(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.LightType.Area);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Rectangle(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.LightType.Rectangle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Disc(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.LightType.Disc);
		return 1;
	}
}
