/// <summary>
/// Lets Lua scripts use System.Xml.XmlElement objects. Register declares the type to the Lua state
/// with XmlLinkedNode as its base, binds each method name to a static callback, and binds each
/// property to a getter and an optional setter. Every callback reads the element from Lua stack
/// slot 1 and its arguments from the following slots, calls the .NET member, pushes any result and
/// returns how many values it pushed. Overloads are chosen only by the number of values on the
/// stack. Any .NET exception is caught and turned into a Lua error through toluaL_exception instead
/// of crossing back into native Lua.
/// </summary>
public class System_Xml_XmlElementWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens the class definition and names XmlLinkedNode as the base, so members
		// registered for that type also reach elements; every RegFunction and RegVar below must
		// come before EndClass.
		L.BeginClass(typeof(System.Xml.XmlElement), typeof(System.Xml.XmlLinkedNode), null);
		L.RegFunction("CloneNode", new LuaInterface.LuaCSFunction(CloneNode));
		L.RegFunction("GetAttribute", new LuaInterface.LuaCSFunction(GetAttribute));
		L.RegFunction("SetAttribute", new LuaInterface.LuaCSFunction(SetAttribute));
		L.RegFunction("RemoveAttribute", new LuaInterface.LuaCSFunction(RemoveAttribute));
		L.RegFunction("GetAttributeNode", new LuaInterface.LuaCSFunction(GetAttributeNode));
		L.RegFunction("SetAttributeNode", new LuaInterface.LuaCSFunction(SetAttributeNode));
		L.RegFunction("RemoveAttributeNode", new LuaInterface.LuaCSFunction(RemoveAttributeNode));
		L.RegFunction("GetElementsByTagName", new LuaInterface.LuaCSFunction(GetElementsByTagName));
		L.RegFunction("HasAttribute", new LuaInterface.LuaCSFunction(HasAttribute));
		L.RegFunction("WriteTo", new LuaInterface.LuaCSFunction(WriteTo));
		L.RegFunction("WriteContentTo", new LuaInterface.LuaCSFunction(WriteContentTo));
		L.RegFunction("RemoveAttributeAt", new LuaInterface.LuaCSFunction(RemoveAttributeAt));
		L.RegFunction("RemoveAllAttributes", new LuaInterface.LuaCSFunction(RemoveAllAttributes));
		L.RegFunction("RemoveAll", new LuaInterface.LuaCSFunction(RemoveAll));
		// Binding __tostring lets tostring(element) in Lua go through the shared op_ToString
		// helper instead of a callback in this class.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// The third argument is the setter; null makes Name read-only from Lua, while Prefix,
		// IsEmpty, InnerXml and InnerText also get setters.
		L.RegVar("Name", new LuaInterface.LuaCSFunction(get_Name), null);
		L.RegVar("LocalName", new LuaInterface.LuaCSFunction(get_LocalName), null);
		L.RegVar("NamespaceURI", new LuaInterface.LuaCSFunction(get_NamespaceURI), null);
		L.RegVar("Prefix", new LuaInterface.LuaCSFunction(get_Prefix), new LuaInterface.LuaCSFunction(set_Prefix));
		L.RegVar("NodeType", new LuaInterface.LuaCSFunction(get_NodeType), null);
		L.RegVar("ParentNode", new LuaInterface.LuaCSFunction(get_ParentNode), null);
		L.RegVar("OwnerDocument", new LuaInterface.LuaCSFunction(get_OwnerDocument), null);
		L.RegVar("IsEmpty", new LuaInterface.LuaCSFunction(get_IsEmpty), new LuaInterface.LuaCSFunction(set_IsEmpty));
		L.RegVar("Attributes", new LuaInterface.LuaCSFunction(get_Attributes), null);
		L.RegVar("HasAttributes", new LuaInterface.LuaCSFunction(get_HasAttributes), null);
		L.RegVar("SchemaInfo", new LuaInterface.LuaCSFunction(get_SchemaInfo), null);
		L.RegVar("InnerXml", new LuaInterface.LuaCSFunction(get_InnerXml), new LuaInterface.LuaCSFunction(set_InnerXml));
		L.RegVar("InnerText", new LuaInterface.LuaCSFunction(get_InnerText), new LuaInterface.LuaCSFunction(set_InnerText));
		L.RegVar("NextSibling", new LuaInterface.LuaCSFunction(get_NextSibling), null);
		// EndClass closes the definition opened by BeginClass; registering members after it would
		// not attach them to XmlElement.
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets the static method be passed to native Lua as a
	/// function pointer on ahead-of-time compiled platforms; every callback here carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CloneNode(System.IntPtr L)
	{
		try
		{
			// Exactly two values are required, the element and the deep flag, so
			// elem:CloneNode(true) passes and elem:CloneNode() raises a Lua error before anything
			// is cloned.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Xml.XmlElement obj = (System.Xml.XmlElement)LuaInterface.ToLua.CheckObject<System.Xml.XmlElement>(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// The clone comes back typed as XmlNode and is pushed as an object, so Lua receives a
			// new node, not the element in slot 1.
			System.Xml.XmlNode o = obj.CloneNode(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAttribute(System.IntPtr L)
	{
		try
		{
			// lua_gettop counts the element itself, so elem:GetAttribute("id") gives 2 and
			// elem:GetAttribute("id", "urn:a") gives 3.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Two values select the single-name overload; three select the overload that takes a
			// local name plus a namespace URI.
			if (count == 2)
			{
				System.Xml.XmlElement obj = (System.Xml.XmlElement)LuaInterface.ToLua.CheckObject<System.Xml.XmlElement>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				string o = obj.GetAttribute(arg0);
				// The string result is pushed as a Lua string; XmlElement returns an empty string
				// for a missing attribute, so Lua sees "" rather than nil.
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Xml.XmlElement obj = (System.Xml.XmlElement)LuaInterface.ToLua.CheckObject<System.Xml.XmlElement>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				string o = obj.GetAttribute(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			// Any other count, such as a bare elem:GetAttribute(), falls through to here and
			// raises a Lua error naming the method.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Xml.XmlElement.GetAttribute");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetAttribute(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Three values mean name and value; four mean local name, namespace URI and value, in
			// that order on the stack.
			if (count == 3)
			{
				System.Xml.XmlElement obj = (System.Xml.XmlElement)LuaInterface.ToLua.CheckObject<System.Xml.XmlElement>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				obj.SetAttribute(arg0, arg1);
				// The two-string overload returns void, so nothing is pushed and the Lua call
				// yields no values.
				return 0;
			}
			else if (count == 4)
			{
				System.Xml.XmlElement obj = (System.Xml.XmlElement)LuaInterface.ToLua.CheckObject<System.Xml.XmlElement>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				string arg2 = LuaInterface.ToLua.CheckString(L, 4);
				// Only the namespaced overload returns a string, which is pushed so Lua gets one
				// result from this branch and none from the other.
				string o = obj.SetAttribute(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Xml.XmlElement.SetAttribute");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveAttribute(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The element plus one string removes by qualified name; with a second string the pair
			// is read as local name and namespace URI.
			if (count == 2)
			{
				System.Xml.XmlElement obj = (System.Xml.XmlElement)LuaInterface.ToLua.CheckObject<System.Xml.XmlElement>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				obj.RemoveAttribute(arg0);
				// Neither branch pushes a value; whether an attribute was actually removed cannot
				// be seen from Lua through this call.
				return 0;
			}
			else if (count == 3)
			{
				System.Xml.XmlElement obj = (System.Xml.XmlElement)LuaInterface.ToLua.CheckObject<System.Xml.XmlElement>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				obj.RemoveAttribute(arg0, arg1);
				return 0;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Xml.XmlElement.RemoveAttribute");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAttributeNode(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Xml.XmlElement obj = (System.Xml.XmlElement)LuaInterface.ToLua.CheckObject<System.Xml.XmlElement>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				// The attribute node is pushed as an object, so a missing attribute reaches Lua as
				// whatever PushObject makes of null.
				System.Xml.XmlAttribute o = obj.GetAttributeNode(arg0);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Xml.XmlElement obj = (System.Xml.XmlElement)LuaInterface.ToLua.CheckObject<System.Xml.XmlElement>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				System.Xml.XmlAttribute o = obj.GetAttributeNode(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Xml.XmlElement.GetAttributeNode");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetAttributeNode(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Two values mean slot 2 must already be an XmlAttribute object; passing a string with
			// only two values fails CheckObject rather than falling to the string branch.
			if (count == 2)
			{
				System.Xml.XmlElement obj = (System.Xml.XmlElement)LuaInterface.ToLua.CheckObject<System.Xml.XmlElement>(L, 1);
				System.Xml.XmlAttribute arg0 = (System.Xml.XmlAttribute)LuaInterface.ToLua.CheckObject<System.Xml.XmlAttribute>(L, 2);
				System.Xml.XmlAttribute o = obj.SetAttributeNode(arg0);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Xml.XmlElement obj = (System.Xml.XmlElement)LuaInterface.ToLua.CheckObject<System.Xml.XmlElement>(L, 1);
				// With three values both are strings, local name and namespace URI, and the
				// returned attribute node is pushed for Lua to fill in.
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				System.Xml.XmlAttribute o = obj.SetAttributeNode(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Xml.XmlElement.SetAttributeNode");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveAttributeNode(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The two-value form takes an attribute object to detach, the three-value form a local
			// name and namespace URI; both push the removed node.
			if (count == 2)
			{
				System.Xml.XmlElement obj = (System.Xml.XmlElement)LuaInterface.ToLua.CheckObject<System.Xml.XmlElement>(L, 1);
				System.Xml.XmlAttribute arg0 = (System.Xml.XmlAttribute)LuaInterface.ToLua.CheckObject<System.Xml.XmlAttribute>(L, 2);
				System.Xml.XmlAttribute o = obj.RemoveAttributeNode(arg0);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Xml.XmlElement obj = (System.Xml.XmlElement)LuaInterface.ToLua.CheckObject<System.Xml.XmlElement>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				System.Xml.XmlAttribute o = obj.RemoveAttributeNode(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Xml.XmlElement.RemoveAttributeNode");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetElementsByTagName(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Xml.XmlElement obj = (System.Xml.XmlElement)LuaInterface.ToLua.CheckObject<System.Xml.XmlElement>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				// The resulting XmlNodeList is pushed as a .NET object, so Lua code works with it
				// through its own bindings, not as a Lua table.
				System.Xml.XmlNodeList o = obj.GetElementsByTagName(arg0);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Xml.XmlElement obj = (System.Xml.XmlElement)LuaInterface.ToLua.CheckObject<System.Xml.XmlElement>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				// Three values select the overload that takes a local name and a namespace URI
				// instead of a single tag name.
				System.Xml.XmlNodeList o = obj.GetElementsByTagName(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Xml.XmlElement.GetElementsByTagName");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HasAttribute(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Xml.XmlElement obj = (System.Xml.XmlElement)LuaInterface.ToLua.CheckObject<System.Xml.XmlElement>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				bool o = obj.HasAttribute(arg0);
				// The .NET bool is pushed as a Lua boolean, so the result can be used directly in
				// a Lua if test.
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Xml.XmlElement obj = (System.Xml.XmlElement)LuaInterface.ToLua.CheckObject<System.Xml.XmlElement>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				bool o = obj.HasAttribute(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Xml.XmlElement.HasAttribute");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int WriteTo(System.IntPtr L)
	{
		try
		{
			// WriteTo needs exactly the element and an XmlWriter object in slot 2; the writer
			// stays owned by the caller and nothing is pushed back.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Xml.XmlElement obj = (System.Xml.XmlElement)LuaInterface.ToLua.CheckObject<System.Xml.XmlElement>(L, 1);
			System.Xml.XmlWriter arg0 = (System.Xml.XmlWriter)LuaInterface.ToLua.CheckObject<System.Xml.XmlWriter>(L, 2);
			obj.WriteTo(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int WriteContentTo(System.IntPtr L)
	{
		try
		{
			// WriteContentTo takes the same two values as WriteTo but writes only the children,
			// leaving out the element's own tags.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Xml.XmlElement obj = (System.Xml.XmlElement)LuaInterface.ToLua.CheckObject<System.Xml.XmlElement>(L, 1);
			System.Xml.XmlWriter arg0 = (System.Xml.XmlWriter)LuaInterface.ToLua.CheckObject<System.Xml.XmlWriter>(L, 2);
			obj.WriteContentTo(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveAttributeAt(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Xml.XmlElement obj = (System.Xml.XmlElement)LuaInterface.ToLua.CheckObject<System.Xml.XmlElement>(L, 1);
			// luaL_checknumber yields a double, and the cast truncates toward zero, so an index of
			// 1.9 from Lua removes the attribute at index 1; indexes are zero-based as in .NET,
			// not one-based as in Lua.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Xml.XmlNode o = obj.RemoveAttributeAt(arg0);
			// The removed node is pushed typed as XmlNode, so Lua gets the detached attribute, or
			// what PushObject makes of null.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveAllAttributes(System.IntPtr L)
	{
		try
		{
			// Only the element is allowed; any extra value makes CheckArgsCount raise a Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Xml.XmlElement obj = (System.Xml.XmlElement)LuaInterface.ToLua.CheckObject<System.Xml.XmlElement>(L, 1);
			obj.RemoveAllAttributes();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveAll(System.IntPtr L)
	{
		try
		{
			// RemoveAll also takes only the element; unlike RemoveAllAttributes it clears the
			// child nodes as well as the attributes.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Xml.XmlElement obj = (System.Xml.XmlElement)LuaInterface.ToLua.CheckObject<System.Xml.XmlElement>(L, 1);
			obj.RemoveAll();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Name(System.IntPtr L)
	{
		// o is declared outside the try so the catch block can hand whatever was read from slot 1
		// to toluaL_exception along with the message.
		object o = null;

		try
		{
			// Getters use ToObject rather than CheckObject, so a nil or wrong value in slot 1 is
			// not rejected here but fails on the cast or the member access below and is then
			// reported through the catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Xml.XmlElement obj = (System.Xml.XmlElement)o;
			string ret = obj.Name;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// This overload of toluaL_exception also receives o and a property-specific message,
			// which the other getters and setters repeat with their own property names.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LocalName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Xml.XmlElement obj = (System.Xml.XmlElement)o;
			string ret = obj.LocalName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index LocalName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_NamespaceURI(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Xml.XmlElement obj = (System.Xml.XmlElement)o;
			string ret = obj.NamespaceURI;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index NamespaceURI on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Prefix(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Xml.XmlElement obj = (System.Xml.XmlElement)o;
			string ret = obj.Prefix;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Prefix on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_NodeType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Xml.XmlElement obj = (System.Xml.XmlElement)o;
			// XmlNodeType is an enum, so it goes through ToLua.Push instead of PushObject or a
			// string push.
			System.Xml.XmlNodeType ret = obj.NodeType;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index NodeType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ParentNode(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Xml.XmlElement obj = (System.Xml.XmlElement)o;
			System.Xml.XmlNode ret = obj.ParentNode;
			// The parent is pushed as an object and may be null for an element not yet inserted
			// into a tree.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ParentNode on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OwnerDocument(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Xml.XmlElement obj = (System.Xml.XmlElement)o;
			System.Xml.XmlDocument ret = obj.OwnerDocument;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OwnerDocument on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsEmpty(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Xml.XmlElement obj = (System.Xml.XmlElement)o;
			bool ret = obj.IsEmpty;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsEmpty on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Attributes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Xml.XmlElement obj = (System.Xml.XmlElement)o;
			System.Xml.XmlAttributeCollection ret = obj.Attributes;
			// PushSealed is given the static type XmlAttributeCollection; that class is sealed, so
			// the declared type always matches the runtime type.
			LuaInterface.ToLua.PushSealed<System.Xml.XmlAttributeCollection>(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Attributes on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_HasAttributes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Xml.XmlElement obj = (System.Xml.XmlElement)o;
			bool ret = obj.HasAttributes;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index HasAttributes on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SchemaInfo(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Xml.XmlElement obj = (System.Xml.XmlElement)o;
			// SchemaInfo is exposed as the interface type IXmlSchemaInfo and pushed as an object,
			// with no setter registered for it.
			System.Xml.Schema.IXmlSchemaInfo ret = obj.SchemaInfo;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SchemaInfo on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_InnerXml(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Xml.XmlElement obj = (System.Xml.XmlElement)o;
			// Reading InnerXml serializes the element's children into markup, so the Lua string is
			// built fresh on every access.
			string ret = obj.InnerXml;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index InnerXml on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_InnerText(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Xml.XmlElement obj = (System.Xml.XmlElement)o;
			string ret = obj.InnerText;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index InnerText on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_NextSibling(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Xml.XmlElement obj = (System.Xml.XmlElement)o;
			// XmlElement declares its own NextSibling, so it is registered here as well as on
			// XmlLinkedNode.
			System.Xml.XmlNode ret = obj.NextSibling;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index NextSibling on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Prefix(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Setters receive the element in slot 1 and the new value in slot 2, as Lua passes
			// them for an assignment like elem.Prefix = "p".
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Xml.XmlElement obj = (System.Xml.XmlElement)o;
			// CheckString makes a non-string value fail before the property is touched, so the
			// element is left unchanged.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Prefix = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Prefix on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsEmpty(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Xml.XmlElement obj = (System.Xml.XmlElement)o;
			// luaL_checkboolean requires a value that can be read as a boolean in slot 2 before
			// IsEmpty is assigned.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsEmpty = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsEmpty on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_InnerXml(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Xml.XmlElement obj = (System.Xml.XmlElement)o;
			// Assigning InnerXml parses the string as markup and replaces the children; malformed
			// markup throws, and the catch turns that into a Lua error.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.InnerXml = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index InnerXml on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_InnerText(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Xml.XmlElement obj = (System.Xml.XmlElement)o;
			// Assigning InnerText replaces the children with text taken literally, so markup
			// characters in the string are not parsed.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.InnerText = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index InnerText on a nil value");
		}
	}
}
