/*
 * Lets Lua scripts fetch the framework's manager objects. Each registered function takes no
 * arguments, asks LuaHelper for one manager and pushes it back as a single result. LuaHelper is
 * static and its binding derives from System.Object. There is no instance to compare, so only
 * __tostring is added besides the getters.
 */
using System;
using LuaInterface;

// Lua binding of LuaFramework.LuaHelper (static class): 7 methods.
public class LuaFramework_LuaHelperWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.LuaHelper), typeof(System.Object), null);
		L.RegFunction("GetCheckPointManager", new LuaCSFunction(LuaFramework_LuaHelperWrap.GetCheckPointManager));
		L.RegFunction("GetNetManager", new LuaCSFunction(LuaFramework_LuaHelperWrap.GetNetManager));
		L.RegFunction("GetPanelManager", new LuaCSFunction(LuaFramework_LuaHelperWrap.GetPanelManager));
		L.RegFunction("GetResManager", new LuaCSFunction(LuaFramework_LuaHelperWrap.GetResManager));
		L.RegFunction("GetSoundManager", new LuaCSFunction(LuaFramework_LuaHelperWrap.GetSoundManager));
		L.RegFunction("GetParticleManager", new LuaCSFunction(LuaFramework_LuaHelperWrap.GetParticleManager));
		L.RegFunction("GetGuideManager", new LuaCSFunction(LuaFramework_LuaHelperWrap.GetGuideManager));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCheckPointManager(IntPtr L)
	{
		int result;
		try
		{
			// This allows zero arguments, so Lua must use dot syntax. LuaHelper.GetNetManager()
			// passes 0 values and works, while LuaHelper:GetNetManager() passes the table as a
			// value and fails here with a Lua error.
			ToLua.CheckArgsCount(L, 0);
			LuaFramework.CheckPointManager o = LuaFramework.LuaHelper.GetCheckPointManager();
			// ToLua.Push picks the Lua representation from the runtime object, and returning 1
			// tells Lua that exactly one value was left on the stack.
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNetManager(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			LuaFramework.NetworkManager o = LuaFramework.LuaHelper.GetNetManager();
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPanelManager(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			LuaFramework.PanelManager o = LuaFramework.LuaHelper.GetPanelManager();
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetResManager(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			LuaFramework.ResourceManager o = LuaFramework.LuaHelper.GetResManager();
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSoundManager(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			LuaFramework.SoundManager o = LuaFramework.LuaHelper.GetSoundManager();
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetParticleManager(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			LuaFramework.ParticleManager o = LuaFramework.LuaHelper.GetParticleManager();
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetGuideManager(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// GuideManager is named without the LuaFramework prefix, so it resolves outside that
			// namespace, unlike the other managers fetched here.
			GuideManager o = LuaFramework.LuaHelper.GetGuideManager();
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			// As in every getter, a failure inside LuaHelper becomes a Lua error rather than a nil
			// result.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
