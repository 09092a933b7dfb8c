/*
 * Exposes System.Xml.XmlDocument to Lua scripts through the ToLua runtime. Register builds a class
 * table whose base is XmlNode and binds each Lua-visible name to one of the static callbacks
 * below. Most callbacks read the receiver from stack slot 1 and the arguments from the slots after
 * it, call the matching .NET member, push any result and return how many values they pushed. Where
 * a member has overloads, the stack count picks one, and the Lua types of the arguments break
 * ties. Exceptions raised in the try blocks become Lua errors through toluaL_exception, and the
 * six node events travel as EventObject values that carry an add or subtract operation.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static members: Register and the callbacks it installs, with no per-instance state of
/// its own.
/// </summary>
public class System_Xml_XmlDocumentWrap
{
	/// <summary>
	/// Each RegFunction and RegVar call attaches to the class that BeginClass opens, so all of them
	/// must stay between BeginClass and EndClass.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming XmlNode as the base links this class to XmlNode's binding, so names not
		// registered here are looked up there.
		L.BeginClass(typeof(System.Xml.XmlDocument), typeof(System.Xml.XmlNode));
		// Each method name maps to a single callback, and that callback resolves any .NET
		// overloads itself from what is on the Lua stack.
		L.RegFunction("CloneNode", new LuaCSFunction(CloneNode));
		L.RegFunction("CreateAttribute", new LuaCSFunction(CreateAttribute));
		L.RegFunction("CreateCDataSection", new LuaCSFunction(CreateCDataSection));
		L.RegFunction("CreateComment", new LuaCSFunction(CreateComment));
		L.RegFunction("CreateDocumentType", new LuaCSFunction(CreateDocumentType));
		L.RegFunction("CreateDocumentFragment", new LuaCSFunction(CreateDocumentFragment));
		L.RegFunction("CreateElement", new LuaCSFunction(CreateElement));
		L.RegFunction("CreateEntityReference", new LuaCSFunction(CreateEntityReference));
		L.RegFunction("CreateProcessingInstruction", new LuaCSFunction(CreateProcessingInstruction));
		L.RegFunction("CreateXmlDeclaration", new LuaCSFunction(CreateXmlDeclaration));
		L.RegFunction("CreateTextNode", new LuaCSFunction(CreateTextNode));
		L.RegFunction("CreateSignificantWhitespace", new LuaCSFunction(CreateSignificantWhitespace));
		L.RegFunction("CreateNavigator", new LuaCSFunction(CreateNavigator));
		L.RegFunction("CreateWhitespace", new LuaCSFunction(CreateWhitespace));
		L.RegFunction("GetElementsByTagName", new LuaCSFunction(GetElementsByTagName));
		L.RegFunction("GetElementById", new LuaCSFunction(GetElementById));
		L.RegFunction("ImportNode", new LuaCSFunction(ImportNode));
		L.RegFunction("CreateNode", new LuaCSFunction(CreateNode));
		L.RegFunction("ReadNode", new LuaCSFunction(ReadNode));
		L.RegFunction("Load", new LuaCSFunction(Load));
		L.RegFunction("LoadXml", new LuaCSFunction(LoadXml));
		L.RegFunction("Save", new LuaCSFunction(Save));
		L.RegFunction("WriteTo", new LuaCSFunction(WriteTo));
		L.RegFunction("WriteContentTo", new LuaCSFunction(WriteContentTo));
		L.RegFunction("Validate", new LuaCSFunction(Validate));
		// New is bound to the constructor callback, which chooses between the parameterless
		// constructor and the XmlNameTable constructor by argument count.
		L.RegFunction("New", _CreateSystem_Xml_XmlDocument);
		// The __tostring metamethod goes through the shared ToLua.op_ToString helper rather than a
		// callback in this class.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar takes a getter and then a setter; null in the setter slot makes the property
		// read-only from Lua.
		L.RegVar("NodeType", new LuaCSFunction(get_NodeType), null);
		L.RegVar("ParentNode", new LuaCSFunction(get_ParentNode), null);
		L.RegVar("DocumentType", new LuaCSFunction(get_DocumentType), null);
		L.RegVar("Implementation", new LuaCSFunction(get_Implementation), null);
		L.RegVar("Name", new LuaCSFunction(get_Name), null);
		L.RegVar("LocalName", new LuaCSFunction(get_LocalName), null);
		L.RegVar("DocumentElement", new LuaCSFunction(get_DocumentElement), null);
		L.RegVar("OwnerDocument", new LuaCSFunction(get_OwnerDocument), null);
		// Schemas has both accessors, so Lua can read the schema set and replace it.
		L.RegVar("Schemas", new LuaCSFunction(get_Schemas), new LuaCSFunction(set_Schemas));
		// XmlResolver gets a setter and no getter, so Lua can assign it, but this binding supplies
		// nothing for reading it.
		L.RegVar("XmlResolver", null, new LuaCSFunction(set_XmlResolver));
		L.RegVar("NameTable", new LuaCSFunction(get_NameTable), null);
		L.RegVar("PreserveWhitespace", new LuaCSFunction(get_PreserveWhitespace), new LuaCSFunction(set_PreserveWhitespace));
		L.RegVar("IsReadOnly", new LuaCSFunction(get_IsReadOnly), null);
		// InnerText is write-only here, while InnerXml on the next line can be both read and
		// written.
		L.RegVar("InnerText", null, new LuaCSFunction(set_InnerText));
		L.RegVar("InnerXml", new LuaCSFunction(get_InnerXml), new LuaCSFunction(set_InnerXml));
		L.RegVar("SchemaInfo", new LuaCSFunction(get_SchemaInfo), null);
		L.RegVar("BaseURI", new LuaCSFunction(get_BaseURI), null);
		// The six event entries share one scheme: the getter pushes a fresh EventObject, and the
		// setter expects an EventObject that holds a handler and an add or subtract operation.
		L.RegVar("NodeInserting", new LuaCSFunction(get_NodeInserting), new LuaCSFunction(set_NodeInserting));
		L.RegVar("NodeInserted", new LuaCSFunction(get_NodeInserted), new LuaCSFunction(set_NodeInserted));
		L.RegVar("NodeRemoving", new LuaCSFunction(get_NodeRemoving), new LuaCSFunction(set_NodeRemoving));
		L.RegVar("NodeRemoved", new LuaCSFunction(get_NodeRemoved), new LuaCSFunction(set_NodeRemoved));
		L.RegVar("NodeChanging", new LuaCSFunction(get_NodeChanging), new LuaCSFunction(set_NodeChanging));
		L.RegVar("NodeChanged", new LuaCSFunction(get_NodeChanged), new LuaCSFunction(set_NodeChanged));
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as a target for native function-pointer calls,
	/// which ahead-of-time compiled Mono runtimes need before the Lua C code can invoke it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSystem_Xml_XmlDocument(IntPtr L)
	{
		try
		{
			// For a constructor call, lua_gettop equals the number of arguments: XmlDocument.New()
			// gives 0 and XmlDocument.New(nameTable) gives 1.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				System.Xml.XmlDocument obj = new System.Xml.XmlDocument();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1)
			{
				// CheckObject checks that slot 1 holds an XmlNameTable before the cast, so a wrong
				// type is reported as a bad argument rather than surfacing later.
				System.Xml.XmlNameTable arg0 = (System.Xml.XmlNameTable)ToLua.CheckObject<System.Xml.XmlNameTable>(L, 1);
				System.Xml.XmlDocument obj = new System.Xml.XmlDocument(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			// Any other count, for example New(a, b) with 2 values, ends here and raises a Lua
			// error that names the constructor.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Xml.XmlDocument.New");
		}
		catch (Exception e)
		{
			// An exception from the XmlDocument constructor is turned into a Lua error here
			// instead of crossing back into native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CloneNode(IntPtr L)
	{
		try
		{
			// Requires exactly two stack values: the document and the boolean deep flag passed to
			// CloneNode.
			ToLua.CheckArgsCount(L, 2);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// The result is typed as XmlNode and pushed as a general object.
			System.Xml.XmlNode o = obj.CloneNode(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateAttribute(IntPtr L)
	{
		try
		{
			// The count includes the receiver. With 2 the overload takes a name, with 3 a
			// qualified name and a namespace URI, and with 4 a prefix, a local name and a
			// namespace URI. For example, doc:CreateAttribute("id") arrives with count 2.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				System.Xml.XmlAttribute o = obj.CreateAttribute(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				System.Xml.XmlAttribute o = obj.CreateAttribute(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				string arg2 = ToLua.CheckString(L, 4);
				System.Xml.XmlAttribute o = obj.CreateAttribute(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			// Counts outside 2 to 4 fall through to this error.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Xml.XmlDocument.CreateAttribute");
		}
		catch (Exception e)
		{
			// XmlDocument errors, such as an invalid name, are caught here and reported to Lua.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateCDataSection(IntPtr L)
	{
		try
		{
			// Takes one data string after the receiver.
			ToLua.CheckArgsCount(L, 2);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			System.Xml.XmlCDataSection o = obj.CreateCDataSection(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateComment(IntPtr L)
	{
		try
		{
			// Takes one text string after the receiver, which becomes the comment's content.
			ToLua.CheckArgsCount(L, 2);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			System.Xml.XmlComment o = obj.CreateComment(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateDocumentType(IntPtr L)
	{
		try
		{
			// Needs the receiver and four strings: name, public id, system id and internal subset.
			// Each one goes through CheckString, so a non-string argument raises an error before
			// the .NET call.
			ToLua.CheckArgsCount(L, 5);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			string arg3 = ToLua.CheckString(L, 5);
			System.Xml.XmlDocumentType o = obj.CreateDocumentType(arg0, arg1, arg2, arg3);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateDocumentFragment(IntPtr L)
	{
		try
		{
			// Only the receiver is expected; the fragment is created owned by this document but is
			// not attached to it.
			ToLua.CheckArgsCount(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
			System.Xml.XmlDocumentFragment o = obj.CreateDocumentFragment();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateElement(IntPtr L)
	{
		try
		{
			// Follows the same count dispatch as CreateAttribute: 2 means name only, 3 adds a
			// namespace URI, and 4 means prefix, local name and namespace URI.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				System.Xml.XmlElement o = obj.CreateElement(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				System.Xml.XmlElement o = obj.CreateElement(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				string arg2 = ToLua.CheckString(L, 4);
				System.Xml.XmlElement o = obj.CreateElement(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			// Counts outside 2 to 4 land here.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Xml.XmlDocument.CreateElement");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateEntityReference(IntPtr L)
	{
		try
		{
			// Takes one entity name after the receiver.
			ToLua.CheckArgsCount(L, 2);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			System.Xml.XmlEntityReference o = obj.CreateEntityReference(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateProcessingInstruction(IntPtr L)
	{
		try
		{
			// Takes two strings after the receiver, the target and the data, in that order.
			ToLua.CheckArgsCount(L, 3);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			System.Xml.XmlProcessingInstruction o = obj.CreateProcessingInstruction(arg0, arg1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateXmlDeclaration(IntPtr L)
	{
		try
		{
			// Takes three strings after the receiver: version, encoding and standalone, in the
			// order CreateXmlDeclaration expects.
			ToLua.CheckArgsCount(L, 4);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			System.Xml.XmlDeclaration o = obj.CreateXmlDeclaration(arg0, arg1, arg2);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateTextNode(IntPtr L)
	{
		try
		{
			// Takes one text string after the receiver; the new text node is not inserted
			// anywhere.
			ToLua.CheckArgsCount(L, 2);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			System.Xml.XmlText o = obj.CreateTextNode(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateSignificantWhitespace(IntPtr L)
	{
		try
		{
			// Takes one whitespace string after the receiver, and the .NET call checks that it
			// contains only whitespace.
			ToLua.CheckArgsCount(L, 2);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			System.Xml.XmlSignificantWhitespace o = obj.CreateSignificantWhitespace(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateNavigator(IntPtr L)
	{
		try
		{
			// Only the receiver is expected; the navigator it returns is typed as XPathNavigator
			// and pushed as an object.
			ToLua.CheckArgsCount(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
			System.Xml.XPath.XPathNavigator o = obj.CreateNavigator();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateWhitespace(IntPtr L)
	{
		try
		{
			// Same shape as CreateSignificantWhitespace, but it yields an XmlWhitespace node.
			ToLua.CheckArgsCount(L, 2);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			System.Xml.XmlWhitespace o = obj.CreateWhitespace(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetElementsByTagName(IntPtr L)
	{
		try
		{
			// With count 2 the lookup is by qualified name; with count 3 it is by local name plus
			// namespace URI.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				System.Xml.XmlNodeList o = obj.GetElementsByTagName(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				System.Xml.XmlNodeList o = obj.GetElementsByTagName(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Xml.XmlDocument.GetElementsByTagName");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetElementById(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// .NET returns null when no element has the given id, and that null goes to PushObject
			// unchanged.
			System.Xml.XmlElement o = obj.GetElementById(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ImportNode(IntPtr L)
	{
		try
		{
			// Slot 2 is the node to copy and slot 3 is the deep flag; the node that comes back
			// belongs to this document, not to the source node's document.
			ToLua.CheckArgsCount(L, 3);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
			System.Xml.XmlNode arg0 = (System.Xml.XmlNode)ToLua.CheckObject<System.Xml.XmlNode>(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			System.Xml.XmlNode o = obj.ImportNode(arg0, arg1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateNode(IntPtr L)
	{
		try
		{
			// Two overloads take four stack values, so the types in slots 2 to 4 decide between
			// them, with the all-string form tested first. For example, doc:CreateNode("element",
			// "item", "") matches the first branch, and .NET then parses "element" as the node
			// type.
			int count = LuaDLL.lua_gettop(L);

			if (count == 4 && TypeChecker.CheckTypes<string, string, string>(L, 2))
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				// ToString is used here rather than CheckString because CheckTypes has already
				// confirmed the slot types.
				string arg0 = ToLua.ToString(L, 2);
				string arg1 = ToLua.ToString(L, 3);
				string arg2 = ToLua.ToString(L, 4);
				System.Xml.XmlNode o = obj.CreateNode(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<System.Xml.XmlNodeType, string, string>(L, 2))
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				// The node type arrives as a boxed XmlNodeType and is unboxed with a direct cast,
				// which CheckTypes has cleared.
				System.Xml.XmlNodeType arg0 = (System.Xml.XmlNodeType)ToLua.ToObject(L, 2);
				string arg1 = ToLua.ToString(L, 3);
				string arg2 = ToLua.ToString(L, 4);
				System.Xml.XmlNode o = obj.CreateNode(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 5)
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				System.Xml.XmlNodeType arg0 = (System.Xml.XmlNodeType)ToLua.CheckObject(L, 2, typeof(System.Xml.XmlNodeType));
				string arg1 = ToLua.CheckString(L, 3);
				string arg2 = ToLua.CheckString(L, 4);
				string arg3 = ToLua.CheckString(L, 5);
				System.Xml.XmlNode o = obj.CreateNode(arg0, arg1, arg2, arg3);
				ToLua.PushObject(L, o);
				return 1;
			}
			// This error is raised for counts other than 4 or 5, and for a count of 4 whose slot
			// types match neither pattern.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Xml.XmlDocument.CreateNode");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadNode(IntPtr L)
	{
		try
		{
			// Slot 2 must be an XmlReader, and the node is built from the reader's current
			// position.
			ToLua.CheckArgsCount(L, 2);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
			System.Xml.XmlReader arg0 = (System.Xml.XmlReader)ToLua.CheckObject<System.Xml.XmlReader>(L, 2);
			System.Xml.XmlNode o = obj.ReadNode(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Load(IntPtr L)
	{
		try
		{
			// All four Load overloads take one argument, so the count is always 2. The type in
			// slot 2 decides, tested in the order string, Stream, TextReader, XmlReader, and the
			// first match wins.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				// A string argument is treated as a file name or URL by XmlDocument.Load.
				string arg0 = ToLua.ToString(L, 2);
				obj.Load(arg0);
				// Load returns nothing, so no values are pushed and the callback reports 0
				// results.
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.IO.Stream>(L, 2))
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				System.IO.Stream arg0 = (System.IO.Stream)ToLua.ToObject(L, 2);
				obj.Load(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.IO.TextReader>(L, 2))
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				System.IO.TextReader arg0 = (System.IO.TextReader)ToLua.ToObject(L, 2);
				obj.Load(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Xml.XmlReader>(L, 2))
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				System.Xml.XmlReader arg0 = (System.Xml.XmlReader)ToLua.ToObject(L, 2);
				obj.Load(arg0);
				return 0;
			}
			// This error covers a count other than 2 and an argument that matches none of the four
			// types.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Xml.XmlDocument.Load");
		}
		catch (Exception e)
		{
			// Load errors, including I/O failures and XmlException from malformed input, are
			// reported to Lua from here.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadXml(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// Parses the string and replaces the whole document; a malformed string throws
			// XmlException, which the catch below reports.
			obj.LoadXml(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Save(IntPtr L)
	{
		try
		{
			// Uses the same ordered type dispatch as Load, but the target types are string,
			// Stream, TextWriter and XmlWriter.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				// A string argument is treated as a file path by XmlDocument.Save.
				string arg0 = ToLua.ToString(L, 2);
				obj.Save(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.IO.Stream>(L, 2))
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				System.IO.Stream arg0 = (System.IO.Stream)ToLua.ToObject(L, 2);
				obj.Save(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.IO.TextWriter>(L, 2))
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				System.IO.TextWriter arg0 = (System.IO.TextWriter)ToLua.ToObject(L, 2);
				obj.Save(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Xml.XmlWriter>(L, 2))
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				System.Xml.XmlWriter arg0 = (System.Xml.XmlWriter)ToLua.ToObject(L, 2);
				obj.Save(arg0);
				return 0;
			}
			// As with Load, this error covers a wrong count and an unmatched argument type.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Xml.XmlDocument.Save");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WriteTo(IntPtr L)
	{
		try
		{
			// Takes exactly the receiver and an XmlWriter; CheckObject rejects any other kind of
			// writer target.
			ToLua.CheckArgsCount(L, 2);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
			System.Xml.XmlWriter arg0 = (System.Xml.XmlWriter)ToLua.CheckObject<System.Xml.XmlWriter>(L, 2);
			// The writer is not closed here, so whoever created it still owns flushing and
			// disposing it.
			obj.WriteTo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WriteContentTo(IntPtr L)
	{
		try
		{
			// Same argument rules as WriteTo, but WriteContentTo writes the document's child
			// nodes.
			ToLua.CheckArgsCount(L, 2);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
			System.Xml.XmlWriter arg0 = (System.Xml.XmlWriter)ToLua.CheckObject<System.Xml.XmlWriter>(L, 2);
			obj.WriteContentTo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Validate(IntPtr L)
	{
		try
		{
			// With count 2 the whole document is validated against its Schemas; with count 3
			// validation is limited to the node in slot 3.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				// CheckDelegate turns slot 2 into a ValidationEventHandler, which .NET calls for
				// each validation error or warning.
				System.Xml.Schema.ValidationEventHandler arg0 = (System.Xml.Schema.ValidationEventHandler)ToLua.CheckDelegate<System.Xml.Schema.ValidationEventHandler>(L, 2);
				obj.Validate(arg0);
				return 0;
			}
			else if (count == 3)
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				System.Xml.Schema.ValidationEventHandler arg0 = (System.Xml.Schema.ValidationEventHandler)ToLua.CheckDelegate<System.Xml.Schema.ValidationEventHandler>(L, 2);
				System.Xml.XmlNode arg1 = (System.Xml.XmlNode)ToLua.CheckObject<System.Xml.XmlNode>(L, 3);
				obj.Validate(arg0, arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Xml.XmlDocument.Validate");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NodeType(IntPtr L)
	{
		// The receiver variable is declared outside the try block so that the catch can hand it to
		// toluaL_exception.
		object o = null;

		try
		{
			// ToObject does no type check. If slot 1 is nil, o stays null and reading the property
			// throws NullReferenceException; if it is another type, the cast throws
			// InvalidCastException.
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			System.Xml.XmlNodeType ret = obj.NodeType;
			// The enum value goes through ToLua.Push rather than PushObject.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The receiver and a message naming the property are passed so the error handler can
			// report the case of a nil receiver.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NodeType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ParentNode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			// For a document node, .NET's ParentNode is null, so this getter pushes that null.
			System.Xml.XmlNode ret = obj.ParentNode;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ParentNode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DocumentType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			// This is null when the document has no DOCTYPE node.
			System.Xml.XmlDocumentType ret = obj.DocumentType;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DocumentType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Implementation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			System.Xml.XmlImplementation ret = obj.Implementation;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Implementation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			// Strings are pushed with lua_pushstring, so Lua receives a string value rather than a
			// wrapped object.
			string ret = obj.Name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LocalName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			string ret = obj.LocalName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LocalName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DocumentElement(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			// This is null until a root element has been loaded or appended.
			System.Xml.XmlElement ret = obj.DocumentElement;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DocumentElement on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OwnerDocument(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			// XmlDocument.OwnerDocument is null, because a document does not belong to another
			// document.
			System.Xml.XmlDocument ret = obj.OwnerDocument;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OwnerDocument on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Schemas(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			// The schema set object itself is pushed, so changes Lua makes to it affect this
			// document's validation.
			System.Xml.Schema.XmlSchemaSet ret = obj.Schemas;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Schemas on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NameTable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			System.Xml.XmlNameTable ret = obj.NameTable;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NameTable on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PreserveWhitespace(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			// Booleans are pushed as Lua booleans through lua_pushboolean.
			bool ret = obj.PreserveWhitespace;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PreserveWhitespace on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsReadOnly(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			bool ret = obj.IsReadOnly;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsReadOnly on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InnerXml(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			// Reading InnerXml serializes the current children into a string on every access.
			string ret = obj.InnerXml;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InnerXml on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SchemaInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			System.Xml.Schema.IXmlSchemaInfo ret = obj.SchemaInfo;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SchemaInfo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BaseURI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			string ret = obj.BaseURI;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BaseURI on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NodeInserting(IntPtr L)
	{
		// Each read creates a new EventObject tagged only with the handler type. It is not tied to
		// the document and holds none of its handlers; there is no try block because nothing here
		// touches the receiver.
		ToLua.Push(L, new EventObject(typeof(System.Xml.XmlNodeChangedEventHandler)));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NodeInserted(IntPtr L)
	{
		// Same as get_NodeInserting; every event getter pushes an identical kind of object.
		ToLua.Push(L, new EventObject(typeof(System.Xml.XmlNodeChangedEventHandler)));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NodeRemoving(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(System.Xml.XmlNodeChangedEventHandler)));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NodeRemoved(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(System.Xml.XmlNodeChangedEventHandler)));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NodeChanging(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(System.Xml.XmlNodeChangedEventHandler)));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NodeChanged(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(System.Xml.XmlNodeChangedEventHandler)));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Schemas(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			// The new value comes from slot 2 and must be an XmlSchemaSet.
			System.Xml.Schema.XmlSchemaSet arg0 = (System.Xml.Schema.XmlSchemaSet)ToLua.CheckObject<System.Xml.Schema.XmlSchemaSet>(L, 2);
			obj.Schemas = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Schemas on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_XmlResolver(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			// Slot 2 must hold an XmlResolver; this is the only access Lua has to this property.
			System.Xml.XmlResolver arg0 = (System.Xml.XmlResolver)ToLua.CheckObject<System.Xml.XmlResolver>(L, 2);
			obj.XmlResolver = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index XmlResolver on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PreserveWhitespace(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			// CheckBoolean rejects non-boolean values; the flag applies to later Load and Save
			// calls.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.PreserveWhitespace = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PreserveWhitespace on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_InnerText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			// Assigning InnerText replaces the document's content with the given text.
			string arg0 = ToLua.CheckString(L, 2);
			obj.InnerText = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InnerText on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_InnerXml(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			string arg0 = ToLua.CheckString(L, 2);
			// Assigning InnerXml parses the string and replaces all children, and malformed markup
			// throws XmlException.
			obj.InnerXml = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InnerXml on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NodeInserting(IntPtr L)
	{
		try
		{
			// Unlike the property setters, this one validates the receiver with CheckObject, so a
			// wrong receiver fails immediately.
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject(L, 1, typeof(System.Xml.XmlDocument));
			EventObject op = null;

			// Slot 2 must be userdata holding an EventObject. Assigning a plain function or any
			// other value directly reaches the else branch, whose message describes the
			// add-or-remove-only rule for events.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				// If the userdata is some other object, the cast throws InvalidCastException, and
				// the catch reports it.
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'System.Xml.XmlDocument.NodeInserting' can only appear on the left hand side of += or -= when used outside of the type 'System.Xml.XmlDocument'");
			}

			// Add subscribes and Sub unsubscribes the handler in op.func; any other operation
			// value leaves the event unchanged and still returns 0.
			if (op.op == EventOp.Add)
			{
				// op.func must be an XmlNodeChangedEventHandler, or this cast throws.
				System.Xml.XmlNodeChangedEventHandler ev = (System.Xml.XmlNodeChangedEventHandler)op.func;
				obj.NodeInserting += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Xml.XmlNodeChangedEventHandler ev = (System.Xml.XmlNodeChangedEventHandler)op.func;
				obj.NodeInserting -= ev;
			}

			return 0;
		}
		catch (Exception e)
		{
			// Errors here are reported without the receiver and property message that the property
			// accessors pass.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NodeInserted(IntPtr L)
	{
		try
		{
			// Uses the same add-or-subtract protocol as set_NodeInserting, applied to
			// NodeInserted.
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject(L, 1, typeof(System.Xml.XmlDocument));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'System.Xml.XmlDocument.NodeInserted' can only appear on the left hand side of += or -= when used outside of the type 'System.Xml.XmlDocument'");
			}

			if (op.op == EventOp.Add)
			{
				System.Xml.XmlNodeChangedEventHandler ev = (System.Xml.XmlNodeChangedEventHandler)op.func;
				obj.NodeInserted += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Xml.XmlNodeChangedEventHandler ev = (System.Xml.XmlNodeChangedEventHandler)op.func;
				obj.NodeInserted -= ev;
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NodeRemoving(IntPtr L)
	{
		try
		{
			// Uses the same protocol, applied to NodeRemoving.
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject(L, 1, typeof(System.Xml.XmlDocument));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'System.Xml.XmlDocument.NodeRemoving' can only appear on the left hand side of += or -= when used outside of the type 'System.Xml.XmlDocument'");
			}

			if (op.op == EventOp.Add)
			{
				System.Xml.XmlNodeChangedEventHandler ev = (System.Xml.XmlNodeChangedEventHandler)op.func;
				obj.NodeRemoving += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Xml.XmlNodeChangedEventHandler ev = (System.Xml.XmlNodeChangedEventHandler)op.func;
				obj.NodeRemoving -= ev;
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NodeRemoved(IntPtr L)
	{
		try
		{
			// Uses the same protocol, applied to NodeRemoved.
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject(L, 1, typeof(System.Xml.XmlDocument));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'System.Xml.XmlDocument.NodeRemoved' can only appear on the left hand side of += or -= when used outside of the type 'System.Xml.XmlDocument'");
			}

			if (op.op == EventOp.Add)
			{
				System.Xml.XmlNodeChangedEventHandler ev = (System.Xml.XmlNodeChangedEventHandler)op.func;
				obj.NodeRemoved += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Xml.XmlNodeChangedEventHandler ev = (System.Xml.XmlNodeChangedEventHandler)op.func;
				obj.NodeRemoved -= ev;
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NodeChanging(IntPtr L)
	{
		try
		{
			// Uses the same protocol, applied to NodeChanging.
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject(L, 1, typeof(System.Xml.XmlDocument));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'System.Xml.XmlDocument.NodeChanging' can only appear on the left hand side of += or -= when used outside of the type 'System.Xml.XmlDocument'");
			}

			if (op.op == EventOp.Add)
			{
				System.Xml.XmlNodeChangedEventHandler ev = (System.Xml.XmlNodeChangedEventHandler)op.func;
				obj.NodeChanging += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Xml.XmlNodeChangedEventHandler ev = (System.Xml.XmlNodeChangedEventHandler)op.func;
				obj.NodeChanging -= ev;
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NodeChanged(IntPtr L)
	{
		try
		{
			// Uses the same protocol, applied to NodeChanged, the last of the six events.
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject(L, 1, typeof(System.Xml.XmlDocument));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'System.Xml.XmlDocument.NodeChanged' can only appear on the left hand side of += or -= when used outside of the type 'System.Xml.XmlDocument'");
			}

			if (op.op == EventOp.Add)
			{
				System.Xml.XmlNodeChangedEventHandler ev = (System.Xml.XmlNodeChangedEventHandler)op.func;
				// Removing a handler later requires the same delegate instance in op.func, because
				// .NET matches delegates by equality when unsubscribing.
				obj.NodeChanged += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Xml.XmlNodeChangedEventHandler ev = (System.Xml.XmlNodeChangedEventHandler)op.func;
				obj.NodeChanged -= ev;
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
