/*
 * Publishes the CameraClearFlags enum to Lua as five read-only entries: Skybox, Color, SolidColor,
 * Depth and Nothing. Each is backed by a getter that pushes the matching constant and returns 1.
 */
using System;
using LuaInterface;

public class UnityEngine_CameraClearFlagsWrap
{
	public static void Register(LuaState L)
	{
		// Each RegVar passes a null setter, so no write callback exists for any entry.
		L.BeginEnum(typeof(UnityEngine.CameraClearFlags));
		L.RegVar("Skybox", new LuaCSFunction(UnityEngine_CameraClearFlagsWrap.get_Skybox), null);
		L.RegVar("Color", new LuaCSFunction(UnityEngine_CameraClearFlagsWrap.get_Color), null);
		L.RegVar("SolidColor", new LuaCSFunction(UnityEngine_CameraClearFlagsWrap.get_SolidColor), null);
		L.RegVar("Depth", new LuaCSFunction(UnityEngine_CameraClearFlagsWrap.get_Depth), null);
		L.RegVar("Nothing", new LuaCSFunction(UnityEngine_CameraClearFlagsWrap.get_Nothing), null);
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Skybox(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.CameraClearFlags.Skybox);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Color(IntPtr L)
	{
		// Color and SolidColor get separate entries, and each pushes its own named constant.
		ToLua.Push(L, UnityEngine.CameraClearFlags.Color);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SolidColor(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.CameraClearFlags.SolidColor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Depth(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.CameraClearFlags.Depth);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Nothing(IntPtr L)
	{
		// Nothing is an ordinary enum member here, so Lua receives its value, not nil.
		ToLua.Push(L, UnityEngine.CameraClearFlags.Nothing);
		return 1;
	}
}
