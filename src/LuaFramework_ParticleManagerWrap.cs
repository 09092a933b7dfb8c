/*
 * Exposes a LuaFramework.ParticleManager instance to Lua scripts. Register builds the Lua class
 * table for a LuaState, and each private static callback then runs when Lua calls the matching
 * name with a colon, so the manager sits at stack slot 1 and real arguments start at slot 2. Every
 * callback checks the argument count and types, forwards to the manager, pushes any return value
 * and returns how many values it pushed. C# exceptions are turned into Lua errors instead of
 * escaping into native code.
 */
using System;
using LuaInterface;

// Lua binding of LuaFramework.ParticleManager: 6 methods.
public class LuaFramework_ParticleManagerWrap
{
	public static void Register(LuaState L)
	{
		// Naming Manager as the base lets Lua find members not registered here through Manager's
		// own binding. BeginClass must come before the RegFunction calls, and EndClass closes the
		// class table.
		L.BeginClass(typeof(LuaFramework.ParticleManager), typeof(Manager), null);
		L.RegFunction("GetTrailEffect", new LuaCSFunction(LuaFramework_ParticleManagerWrap.GetTrailEffect));
		L.RegFunction("SetEffectState", new LuaCSFunction(LuaFramework_ParticleManagerWrap.SetEffectState));
		L.RegFunction("CreateTrailEffect", new LuaCSFunction(LuaFramework_ParticleManagerWrap.CreateTrailEffect));
		L.RegFunction("Create", new LuaCSFunction(LuaFramework_ParticleManagerWrap.Create));
		L.RegFunction("Remove", new LuaCSFunction(LuaFramework_ParticleManagerWrap.Remove));
		L.RegFunction("Add", new LuaCSFunction(LuaFramework_ParticleManagerWrap.Add));
		// Lua consults __eq for == between two of these userdata values, so comparison goes
		// through UnityEngine.Object equality instead of raw reference identity.
		L.RegFunction("__eq", new LuaCSFunction(LuaFramework_ParticleManagerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets the native Lua runtime call this static method on ahead-of-time compiled
	/// platforms. The int returned is the number of results left on the Lua stack, which is zero
	/// here because GetTrailEffect returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTrailEffect(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.ParticleManager particleManager = (LuaFramework.ParticleManager)ToLua.CheckObject<LuaFramework.ParticleManager>(L, 1);
			particleManager.GetTrailEffect();
			result = 0;
		}
		catch (Exception e)
		{
			// toluaL_exception raises the C# exception as a Lua error, so the failure surfaces to
			// the calling script instead of crossing the native boundary.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetEffectState(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.ParticleManager particleManager = (LuaFramework.ParticleManager)ToLua.CheckObject<LuaFramework.ParticleManager>(L, 1);
			particleManager.SetEffectState();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateTrailEffect(IntPtr L)
	{
		int result;
		try
		{
			// Exactly five slots are required: the manager, a speed number and three Vector3
			// points. Any other count raises a Lua error before the manager is touched.
			ToLua.CheckArgsCount(L, 5);
			LuaFramework.ParticleManager particleManager = (LuaFramework.ParticleManager)ToLua.CheckObject<LuaFramework.ParticleManager>(L, 1);
			// Lua numbers arrive as double and are narrowed to float here.
			float speed = (float)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Vector3 startPos = (UnityEngine.Vector3)ToLua.CheckObject(L, 3, typeof(UnityEngine.Vector3));
			UnityEngine.Vector3 midPos = (UnityEngine.Vector3)ToLua.CheckObject(L, 4, typeof(UnityEngine.Vector3));
			UnityEngine.Vector3 endPos = (UnityEngine.Vector3)ToLua.CheckObject(L, 5, typeof(UnityEngine.Vector3));
			particleManager.CreateTrailEffect(speed, startPos, midPos, endPos);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Create(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			LuaFramework.ParticleManager particleManager = (LuaFramework.ParticleManager)ToLua.CheckObject<LuaFramework.ParticleManager>(L, 1);
			string package = ToLua.CheckString(L, 2);
			string id = ToLua.CheckString(L, 3);
			UnityEngine.GameObject o = particleManager.Create(package, id);
			// One value, the returned GameObject, is pushed, hence the result of 1. Because
			// GameObject is sealed, its Lua metatable can be taken from the static type without
			// inspecting the runtime type.
			ToLua.PushSealed<UnityEngine.GameObject>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Remove(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.ParticleManager particleManager = (LuaFramework.ParticleManager)ToLua.CheckObject<LuaFramework.ParticleManager>(L, 1);
			UnityEngine.GameObject obj_ = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			particleManager.Remove(obj_);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Add(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			LuaFramework.ParticleManager particleManager = (LuaFramework.ParticleManager)ToLua.CheckObject<LuaFramework.ParticleManager>(L, 1);
			string package = ToLua.CheckString(L, 2);
			string id = ToLua.CheckString(L, 3);
			UnityEngine.GameObject o = particleManager.Add(package, id);
			ToLua.PushSealed<UnityEngine.GameObject>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both operands are cast to UnityEngine.Object, so comparing a value that is not one
			// raises a Lua error. Unity's overloaded == also treats a destroyed object as equal to
			// null.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
