public partial class System_Xml_XmlLinkedNodeWrap
{
	/// <summary>
	/// Getter for PreviousSibling: argument 1 is the node, and the sibling, or nil when the node is
	/// first, is pushed as one value. A nil self, or one that is not an XmlLinkedNode, throws and
	/// becomes the nil-index Lua error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PreviousSibling(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Xml.XmlLinkedNode obj = (System.Xml.XmlLinkedNode)o;
			System.Xml.XmlNode ret = obj.PreviousSibling;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PreviousSibling on a nil value");
		}
	}

	/// <summary>
	/// Mirrors get_PreviousSibling for NextSibling, which yields nil past the last sibling.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_NextSibling(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Xml.XmlLinkedNode obj = (System.Xml.XmlLinkedNode)o;
			System.Xml.XmlNode ret = obj.NextSibling;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index NextSibling on a nil value");
		}
	}
}
