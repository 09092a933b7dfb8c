/*
 * Exposes CertificationUtil's static methods and fields to Lua, plus a parameterless constructor
 * named New. Each entry point checks the argument count, converts the Lua values, calls the static
 * member and returns how many results it pushed. An exception becomes a Lua error through
 * toluaL_exception instead of leaving the callback. Setters read the new value from stack index 2,
 * because index 1 is the table being assigned into.
 */
using System;
using LuaInterface;

// Lua binding of CertificationUtil: 9 methods, 11 fields/properties.
public class CertificationUtilWrap
{
	/// <summary>
	/// With System.Object as the base type, no Unity members are inherited on the Lua side.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CertificationUtil), typeof(System.Object), null);
		L.RegFunction("GetCertificationStatus", new LuaCSFunction(CertificationUtilWrap.GetCertificationStatus));
		L.RegFunction("GetStatus", new LuaCSFunction(CertificationUtilWrap.GetStatus));
		L.RegFunction("SendCertificationInfo", new LuaCSFunction(CertificationUtilWrap.SendCertificationInfo));
		L.RegFunction("SendInfo", new LuaCSFunction(CertificationUtilWrap.SendInfo));
		L.RegFunction("RemainTimeReq", new LuaCSFunction(CertificationUtilWrap.RemainTimeReq));
		L.RegFunction("ManualAuditReq", new LuaCSFunction(CertificationUtilWrap.ManualAuditReq));
		L.RegFunction("ImgToByte", new LuaCSFunction(CertificationUtilWrap.ImgToByte));
		L.RegFunction("ImgToBase64", new LuaCSFunction(CertificationUtilWrap.ImgToBase64));
		L.RegFunction("IsTeenageCertify", new LuaCSFunction(CertificationUtilWrap.IsTeenageCertify));
		// New is the only instance entry point; every other binding works on static state, so a
		// created instance adds nothing.
		L.RegFunction("New", new LuaCSFunction(CertificationUtilWrap._CreateCertificationUtil));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("_idCardInfo", new LuaCSFunction(CertificationUtilWrap.get__idCardInfo), new LuaCSFunction(CertificationUtilWrap.set__idCardInfo));
		L.RegVar("_handleCardInfo", new LuaCSFunction(CertificationUtilWrap.get__handleCardInfo), new LuaCSFunction(CertificationUtilWrap.set__handleCardInfo));
		L.RegVar("certifyUrl", new LuaCSFunction(CertificationUtilWrap.get_certifyUrl), new LuaCSFunction(CertificationUtilWrap.set_certifyUrl));
		L.RegVar("CertificationStatus", new LuaCSFunction(CertificationUtilWrap.get_CertificationStatus), new LuaCSFunction(CertificationUtilWrap.set_CertificationStatus));
		L.RegVar("IdentityType", new LuaCSFunction(CertificationUtilWrap.get_IdentityType), new LuaCSFunction(CertificationUtilWrap.set_IdentityType));
		L.RegVar("PicType", new LuaCSFunction(CertificationUtilWrap.get_PicType), new LuaCSFunction(CertificationUtilWrap.set_PicType));
		L.RegVar("DeviceID", new LuaCSFunction(CertificationUtilWrap.get_DeviceID), new LuaCSFunction(CertificationUtilWrap.set_DeviceID));
		// Only a setter is bound for Name, IdNumber and BirthInfo, so Lua can assign these three
		// but this binding gives no way to read them back.
		L.RegVar("Name", null, new LuaCSFunction(CertificationUtilWrap.set_Name));
		L.RegVar("IdNumber", null, new LuaCSFunction(CertificationUtilWrap.set_IdNumber));
		L.RegVar("BirthInfo", null, new LuaCSFunction(CertificationUtilWrap.set_BirthInfo));
		L.RegVar("TimeRangeLimit", new LuaCSFunction(CertificationUtilWrap.get_TimeRangeLimit), new LuaCSFunction(CertificationUtilWrap.set_TimeRangeLimit));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCertificationStatus(IntPtr L)
	{
		int result;
		try
		{
			// The exact count of zero is enforced, so a stray argument from Lua raises an error
			// rather than being dropped. It returns 0 because nothing is pushed.
			ToLua.CheckArgsCount(L, 0);
			CertificationUtil.GetCertificationStatus();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetStatus(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The IEnumerator is pushed as one object; running it is left to the Lua caller.
			System.Collections.IEnumerator o = CertificationUtil.GetStatus();
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendCertificationInfo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			CertificationUtil.SendCertificationInfo();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendInfo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Same shape as GetStatus: one pushed result, the enumerator itself.
			System.Collections.IEnumerator o = CertificationUtil.SendInfo();
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemainTimeReq(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// There is no return value, so any outcome has to be read later from the static
			// fields.
			CertificationUtil.RemainTimeReq();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ManualAuditReq(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			CertificationUtil.ManualAuditReq();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ImgToByte(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The path string is passed straight to ImgToByte, and whatever array comes back is
			// pushed as the single result.
			string path = ToLua.CheckString(L, 1);
			byte[] o = CertificationUtil.ImgToByte(path);
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ImgToBase64(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Argument 1 is type-checked as byte[], so the natural chain from Lua is ImgToByte
			// first and then ImgToBase64.
			byte[] data = (byte[])ToLua.CheckObject(L, 1, typeof(byte[]));
			string o = CertificationUtil.ImgToBase64(data);
			LuaDLL.lua_pushstring(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsTeenageCertify(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The C# bool crosses to Lua as a boolean, not as 0 or 1.
			bool o = CertificationUtil.IsTeenageCertify();
			LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateCertificationUtil(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			CertificationUtil o = new CertificationUtil();
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get__idCardInfo(IntPtr L)
	{
		int result;
		try
		{
			// _idCardInfo and _handleCardInfo are static, so every script shares them, and a read
			// returns whatever was assigned last from either side.
			ToLua.Push(L, CertificationUtil._idCardInfo);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get__handleCardInfo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.Push(L, CertificationUtil._handleCardInfo);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_certifyUrl(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, CertificationUtil.certifyUrl);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CertificationStatus(IntPtr L)
	{
		int result;
		try
		{
			// CertificationStatus, IdentityType, PicType and TimeRangeLimit are all pushed as Lua
			// integers.
			LuaDLL.lua_pushinteger(L, CertificationUtil.CertificationStatus);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IdentityType(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushinteger(L, CertificationUtil.IdentityType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PicType(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushinteger(L, CertificationUtil.PicType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DeviceID(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, CertificationUtil.DeviceID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TimeRangeLimit(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushinteger(L, CertificationUtil.TimeRangeLimit);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set__idCardInfo(IntPtr L)
	{
		int result;
		try
		{
			// A value that is not a byte[] fails CheckObject and becomes a Lua error before the
			// static field is touched.
			byte[] _idCardInfo = (byte[])ToLua.CheckObject(L, 2, typeof(byte[]));
			CertificationUtil._idCardInfo = _idCardInfo;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set__handleCardInfo(IntPtr L)
	{
		int result;
		try
		{
			byte[] _handleCardInfo = (byte[])ToLua.CheckObject(L, 2, typeof(byte[]));
			CertificationUtil._handleCardInfo = _handleCardInfo;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_certifyUrl(IntPtr L)
	{
		int result;
		try
		{
			// The URL is stored as given, with no checking beyond its being a string.
			string certifyUrl = ToLua.CheckString(L, 2);
			CertificationUtil.certifyUrl = certifyUrl;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CertificationStatus(IntPtr L)
	{
		int result;
		try
		{
			// luaL_checknumber accepts any Lua number and the int cast truncates toward zero, so
			// 2.9 stores 2 and -1.5 stores -1. A non-number raises an error and leaves the field
			// unchanged.
			int certificationStatus = (int)LuaDLL.luaL_checknumber(L, 2);
			CertificationUtil.CertificationStatus = certificationStatus;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IdentityType(IntPtr L)
	{
		int result;
		try
		{
			int identityType = (int)LuaDLL.luaL_checknumber(L, 2);
			CertificationUtil.IdentityType = identityType;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PicType(IntPtr L)
	{
		int result;
		try
		{
			int picType = (int)LuaDLL.luaL_checknumber(L, 2);
			CertificationUtil.PicType = picType;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DeviceID(IntPtr L)
	{
		int result;
		try
		{
			// DeviceID is readable and writable from Lua, unlike the three write-only strings
			// below.
			string deviceID = ToLua.CheckString(L, 2);
			CertificationUtil.DeviceID = deviceID;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Name(IntPtr L)
	{
		int result;
		try
		{
			// Name, IdNumber and BirthInfo go into static fields, so the latest assignment from
			// any script wins.
			string name = ToLua.CheckString(L, 2);
			CertificationUtil.Name = name;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IdNumber(IntPtr L)
	{
		int result;
		try
		{
			string idNumber = ToLua.CheckString(L, 2);
			CertificationUtil.IdNumber = idNumber;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_BirthInfo(IntPtr L)
	{
		int result;
		try
		{
			string birthInfo = ToLua.CheckString(L, 2);
			CertificationUtil.BirthInfo = birthInfo;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TimeRangeLimit(IntPtr L)
	{
		int result;
		try
		{
			// Same truncating conversion as CertificationStatus, so 30.8 is stored as 30.
			int timeRangeLimit = (int)LuaDLL.luaL_checknumber(L, 2);
			CertificationUtil.TimeRangeLimit = timeRangeLimit;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
