/*
 * Publishes UnityEngine.Space's World and Self to Lua as a read-only enum table. Each name is
 * backed by a getter that pushes the value.
 */
using System;
using LuaInterface;

public class UnityEngine_SpaceWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.Space));
		L.RegVar("World", new LuaCSFunction(UnityEngine_SpaceWrap.get_World), null);
		L.RegVar("Self", new LuaCSFunction(UnityEngine_SpaceWrap.get_Self), null);
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_World(IntPtr L)
	{
		// Pushes the enum value, and the returned 1 tells Lua there is one result.
		ToLua.Push(L, UnityEngine.Space.World);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Self(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Space.Self);
		return 1;
	}
}
