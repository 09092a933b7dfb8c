/*
 * Publishes the three UnityEngine.NetworkReachability members to Lua as a read-only enum table.
 * Register maps each name to a private getter that pushes that value.
 */
using System;
using LuaInterface;

public class UnityEngine_NetworkReachabilityWrap
{
	public static void Register(LuaState L)
	{
		// The order of these calls only decides which names exist in the table. Each pushed value
		// comes from the enum member itself, not from its position in this list.
		L.BeginEnum(typeof(UnityEngine.NetworkReachability));
		L.RegVar("NotReachable", new LuaCSFunction(UnityEngine_NetworkReachabilityWrap.get_NotReachable), null);
		L.RegVar("ReachableViaCarrierDataNetwork", new LuaCSFunction(UnityEngine_NetworkReachabilityWrap.get_ReachableViaCarrierDataNetwork), null);
		L.RegVar("ReachableViaLocalAreaNetwork", new LuaCSFunction(UnityEngine_NetworkReachabilityWrap.get_ReachableViaLocalAreaNetwork), null);
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NotReachable(IntPtr L)
	{
		// Pushes the enum value and returns 1, so Lua sees one result.
		ToLua.Push(L, UnityEngine.NetworkReachability.NotReachable);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ReachableViaCarrierDataNetwork(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.NetworkReachability.ReachableViaCarrierDataNetwork);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ReachableViaLocalAreaNetwork(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.NetworkReachability.ReachableViaLocalAreaNetwork);
		return 1;
	}
}
