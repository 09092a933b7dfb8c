/*
 * Registers Umeng.GA with Umeng.Analytics as its Lua base, adding only __tostring.
 */
using System;
using LuaInterface;

public class Umeng_GAWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Umeng.GA), typeof(Umeng.Analytics));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
