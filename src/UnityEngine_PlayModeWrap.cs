/*
 * Publishes UnityEngine.PlayMode's StopSameLayer and StopAll to Lua as a read-only enum table.
 * Each name is backed by a getter that pushes the value.
 */
using System;
using LuaInterface;

public class UnityEngine_PlayModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.PlayMode));
		// Passing null as the setter keeps the field read-only from Lua.
		L.RegVar("StopSameLayer", new LuaCSFunction(UnityEngine_PlayModeWrap.get_StopSameLayer), null);
		L.RegVar("StopAll", new LuaCSFunction(UnityEngine_PlayModeWrap.get_StopAll), null);
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_StopSameLayer(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.PlayMode.StopSameLayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_StopAll(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.PlayMode.StopAll);
		return 1;
	}
}
