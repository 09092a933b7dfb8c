/*
 * Registers System.Xml.XmlNodeList in Lua under System.Object, adding nothing beyond __tostring.
 */
using System;
using LuaInterface;

public class System_Xml_XmlNodeListWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Xml.XmlNodeList), typeof(System.Object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
