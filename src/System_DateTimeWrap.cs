/*
 * Registers System.DateTime for Lua with only a __tostring metamethod, on a System.Object base.
 */
using System;
using LuaInterface;

public class System_DateTimeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.DateTime), typeof(System.Object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
