/*
 * Gives Lua a System.TimeSpan class whose only entry is __tostring, rooted at System.Object.
 */
using System;
using LuaInterface;

public class System_TimeSpanWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.TimeSpan), typeof(System.Object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
