/*
 * Registers UnityEngine.SphereCollider with Lua under Collider. It binds __eq to a comparison of
 * two wrapped objects and __tostring to the shared converter.
 */
using System;
using LuaInterface;

public class UnityEngine_SphereColliderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.SphereCollider), typeof(UnityEngine.Collider));
		L.RegFunction("__eq", new LuaCSFunction(UnityEngine_SphereColliderWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = x == y;
			LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			// Any failure in the argument check, casts or push ends here. The value from
			// toluaL_exception is returned to Lua in place of the boolean result.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
