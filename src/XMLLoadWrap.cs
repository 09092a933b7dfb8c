/*
 * Exposes XMLLoad to Lua through tolua. Register binds a constructor, __tostring and several
 * static lookups to the callbacks in this class. Apart from New, each callback calls a static
 * XMLLoad method, so its arguments start at index 1 with no receiver. Most take an XmlNode pushed
 * from C# plus optional string keys and push back one string. GetAudioClip instead returns a
 * string array, and GetSoduDataInfo takes a plain string instead of a node. Exceptions are caught
 * and raised as Lua errors.
 */
using System;
using LuaInterface;
using System.Xml;

public class XMLLoadWrap {
	/// <summary>
	/// The base type is System.Object, and New is the only callback that creates an XMLLoad from
	/// Lua.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(XMLLoad), typeof(System.Object), null);
		L.RegFunction("GetNodeById", new LuaCSFunction(XMLLoadWrap.GetNodeById));
		L.RegFunction("GetSoduCfgInfo", new LuaCSFunction(XMLLoadWrap.GetSoduCfgInfo));
		L.RegFunction("GetFormInfo", new LuaCSFunction(XMLLoadWrap.GetFormInfo));
		L.RegFunction("GetSoduStageInfo", new LuaCSFunction(XMLLoadWrap.GetSoduStageInfo));
        L.RegFunction("GetSoduDataInfo", new LuaCSFunction(XMLLoadWrap.GetSoduDataInfo));
		L.RegFunction("GetAudioClip", new LuaCSFunction(XMLLoadWrap.GetAudioClip));
		L.RegFunction("GetShopStoreInfoList", new LuaCSFunction(XMLLoadWrap.GetShopStoreInfoList));
		L.RegFunction("GettimeInfo", new LuaCSFunction(XMLLoadWrap.GettimeInfo));
		L.RegFunction("New", new LuaCSFunction(XMLLoadWrap._CreateXMLLoad));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	/// <summary>
	/// Backs XMLLoad.New(): a call with any argument is rejected, otherwise a fresh XMLLoad is
	/// pushed with PushObject and returned as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateXMLLoad(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num != 0)
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: XMLLoad.New");
			}
			else
			{
				XMLLoad xMLLoad = new XMLLoad();
				ToLua.PushObject(L, xMLLoad);
				result = 1;
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Called as XMLLoad.GetNodeById(node, type, id) with exactly three values, the node first. The
	/// two keys go to XMLLoad unchanged, and its string result is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNodeById(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			XmlNode xmlNode = (XmlNode)ToLua.CheckObject<XmlNode>(L, 1);
			string type = ToLua.CheckString(L, 2);
			string id = ToLua.CheckString(L, 3);
			string str = XMLLoad.GetNodeById(xmlNode, type, id);
			LuaDLL.lua_pushstring(L, str);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

    /// <summary>
    /// GetSoduCfgInfo and GetFormInfo share the node-plus-one-key shape, so both require a count of
    /// exactly 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetSoduCfgInfo(IntPtr L)
    {
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 2);
            XmlNode xmlNode = (XmlNode)ToLua.CheckObject<XmlNode>(L, 1);
            string type = ToLua.CheckString(L, 2);
            string str = XMLLoad.GetSoduCfgInfo(xmlNode, type);
            LuaDLL.lua_pushstring(L, str);
            result = 1;
        }
        catch (Exception exc)
        {
            result = LuaDLL.toluaL_exception(L, exc, null);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetFormInfo(IntPtr L)
    {
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 2);
            XmlNode xmlNode = (XmlNode)ToLua.CheckObject<XmlNode>(L, 1);
            string type = ToLua.CheckString(L, 2);
            string str = XMLLoad.GetFormInfo(xmlNode, type);
            LuaDLL.lua_pushstring(L, str);
            result = 1;
        }
        catch (Exception exc)
        {
            result = LuaDLL.toluaL_exception(L, exc, null);
        }
        return result;
    }

    /// <summary>
    /// Takes the node only, so any extra trailing argument makes CheckArgsCount reject the call
    /// rather than ignore it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetSoduStageInfo(IntPtr L)
    {
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 1);
            XmlNode xmlNode = (XmlNode)ToLua.CheckObject<XmlNode>(L, 1);
            string str = XMLLoad.GetSoduStageInfo(xmlNode);
            LuaDLL.lua_pushstring(L, str);
            result = 1;
        }
        catch (Exception exc)
        {
            result = LuaDLL.toluaL_exception(L, exc, null);
        }
        return result;
    }

    /// <summary>
    /// The only lookup whose input is a Lua string rather than an XmlNode. The string is forwarded
    /// unchanged, and the string result is pushed back.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetSoduDataInfo(IntPtr L)
    {
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 1);
            string jsStr = ToLua.CheckString(L, 1);
            string str = XMLLoad.GetSoduDataInfo(jsStr);
            LuaDLL.lua_pushstring(L, str);
            result = 1;
        }
        catch (Exception exc)
        {
            result = LuaDLL.toluaL_exception(L, exc, null);
        }
        return result;
    }

    /// <summary>
    /// The string array is pushed as one Array value through ToLua.Push, so the result count stays
    /// 1 whatever the array length.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
   private static int GetAudioClip(IntPtr L)
   {
            int result;
            try
            {
                ToLua.CheckArgsCount(L, 1);
                XmlNode xmlNode = (XmlNode)ToLua.CheckObject<XmlNode>(L, 1);
                string[] o = XMLLoad.GetAudioClip(xmlNode);
                ToLua.Push(L, (Array)o);
                result = 1;
            }
            catch (Exception exc)
            {
                result = LuaDLL.toluaL_exception(L, exc, null);
            }
            return result;
        
    }

	/// <summary>
	/// Same node-only shape as GettimeInfo below: one XmlNode in, one string out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetShopStoreInfoList(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XmlNode xmlNode = (XmlNode)ToLua.CheckObject<XmlNode>(L, 1);
			string str = XMLLoad.GetShopStoreInfoList(xmlNode);
			LuaDLL.lua_pushstring(L, str);
			result = 1;
		}
		catch (Exception exc)
		{
			result = LuaDLL.toluaL_exception(L, exc, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GettimeInfo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			XmlNode xmlNode = (XmlNode)ToLua.CheckObject<XmlNode>(L, 1);
			string str = XMLLoad.GettimeInfo(xmlNode);
			LuaDLL.lua_pushstring(L, str);
			result = 1;
		}
		catch (Exception exc)
		{
			result = LuaDLL.toluaL_exception(L, exc, null);
		}
		return result;
	}
    
}
