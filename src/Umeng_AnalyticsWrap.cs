/*
 * Registers Umeng.Analytics for Lua, deriving from System.Object and exposing only __tostring.
 */
using System;
using LuaInterface;

public class Umeng_AnalyticsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Umeng.Analytics), typeof(System.Object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
