public partial class System_Xml_XmlLinkedNodeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Declares XmlLinkedNode with XmlNode as base; both sibling properties get a null setter,
		// so Lua can read but never assign them.
		L.BeginClass(typeof(System.Xml.XmlLinkedNode), typeof(System.Xml.XmlNode), null);
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("PreviousSibling", new LuaInterface.LuaCSFunction(get_PreviousSibling), null);
		L.RegVar("NextSibling", new LuaInterface.LuaCSFunction(get_NextSibling), null);
		L.EndClass();
	}
}
