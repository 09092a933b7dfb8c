/*
 * Exposes the static fields of LuaFramework.AppConst to Lua as variables of one class table. Each
 * getter pushes the field's current value onto the Lua stack and returns 1, the number of values
 * pushed. Each setter reads the assigned value from stack slot 2, stores it and returns 0. Nothing
 * is cached, so C# and Lua always see the same field. Any C# exception is caught and passed to
 * LuaDLL.toluaL_exception, whose return value becomes the function's result.
 */
using System;
using LuaInterface;

// Lua binding of LuaFramework.AppConst (static class): 21 fields/properties.
public class LuaFramework_AppConstWrap
{
	/// <summary>
	/// The string given to each RegVar is the name Lua indexes, and it is paired with one getter
	/// and one setter.
	/// </summary>
	public static void Register(LuaState L)
	{
		// BeginClass and EndClass must enclose every registration, with System.Object as the base
		// type.
		L.BeginClass(typeof(LuaFramework.AppConst), typeof(System.Object), null);
		// This lets tostring() in Lua work on the class through ToLua.op_ToString.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("SocketAddress", new LuaCSFunction(LuaFramework_AppConstWrap.get_SocketAddress), new LuaCSFunction(LuaFramework_AppConstWrap.set_SocketAddress));
		L.RegVar("SocketPort", new LuaCSFunction(LuaFramework_AppConstWrap.get_SocketPort), new LuaCSFunction(LuaFramework_AppConstWrap.set_SocketPort));
		L.RegVar("LoadLuaEnvironment", new LuaCSFunction(LuaFramework_AppConstWrap.get_LoadLuaEnvironment), new LuaCSFunction(LuaFramework_AppConstWrap.set_LoadLuaEnvironment));
		L.RegVar("isGameing", new LuaCSFunction(LuaFramework_AppConstWrap.get_isGameing), new LuaCSFunction(LuaFramework_AppConstWrap.set_isGameing));
		L.RegVar("skipGuide", new LuaCSFunction(LuaFramework_AppConstWrap.get_skipGuide), new LuaCSFunction(LuaFramework_AppConstWrap.set_skipGuide));
		L.RegVar("UserId", new LuaCSFunction(LuaFramework_AppConstWrap.get_UserId), new LuaCSFunction(LuaFramework_AppConstWrap.set_UserId));
		L.RegVar("shareInfo", new LuaCSFunction(LuaFramework_AppConstWrap.get_shareInfo), new LuaCSFunction(LuaFramework_AppConstWrap.set_shareInfo));
		L.RegVar("shareType", new LuaCSFunction(LuaFramework_AppConstWrap.get_shareType), new LuaCSFunction(LuaFramework_AppConstWrap.set_shareType));
		L.RegVar("AdList", new LuaCSFunction(LuaFramework_AppConstWrap.get_AdList), new LuaCSFunction(LuaFramework_AppConstWrap.set_AdList));
		L.RegVar("FormId", new LuaCSFunction(LuaFramework_AppConstWrap.get_FormId), new LuaCSFunction(LuaFramework_AppConstWrap.set_FormId));
		L.RegVar("DeviceID", new LuaCSFunction(LuaFramework_AppConstWrap.get_DeviceID), new LuaCSFunction(LuaFramework_AppConstWrap.set_DeviceID));
		L.RegVar("PointDeviceInfo", new LuaCSFunction(LuaFramework_AppConstWrap.get_PointDeviceInfo), new LuaCSFunction(LuaFramework_AppConstWrap.set_PointDeviceInfo));
		L.RegVar("Oaid", new LuaCSFunction(LuaFramework_AppConstWrap.get_Oaid), new LuaCSFunction(LuaFramework_AppConstWrap.set_Oaid));
		L.RegVar("OS", new LuaCSFunction(LuaFramework_AppConstWrap.get_OS), new LuaCSFunction(LuaFramework_AppConstWrap.set_OS));
		L.RegVar("Brand", new LuaCSFunction(LuaFramework_AppConstWrap.get_Brand), new LuaCSFunction(LuaFramework_AppConstWrap.set_Brand));
		L.RegVar("NetworkStatus", new LuaCSFunction(LuaFramework_AppConstWrap.get_NetworkStatus), new LuaCSFunction(LuaFramework_AppConstWrap.set_NetworkStatus));
		L.RegVar("OperatorInfo", new LuaCSFunction(LuaFramework_AppConstWrap.get_OperatorInfo), new LuaCSFunction(LuaFramework_AppConstWrap.set_OperatorInfo));
		L.RegVar("SplashInfo", new LuaCSFunction(LuaFramework_AppConstWrap.get_SplashInfo), new LuaCSFunction(LuaFramework_AppConstWrap.set_SplashInfo));
		L.RegVar("AliyunDeviceID", new LuaCSFunction(LuaFramework_AppConstWrap.get_AliyunDeviceID), new LuaCSFunction(LuaFramework_AppConstWrap.set_AliyunDeviceID));
		L.RegVar("AliyunDeviceIDTmp", new LuaCSFunction(LuaFramework_AppConstWrap.get_AliyunDeviceIDTmp), new LuaCSFunction(LuaFramework_AppConstWrap.set_AliyunDeviceIDTmp));
		L.RegVar("AliyunNotifictionPoint", new LuaCSFunction(LuaFramework_AppConstWrap.get_AliyunNotifictionPoint), new LuaCSFunction(LuaFramework_AppConstWrap.set_AliyunNotifictionPoint));
		L.EndClass();
	}

	/// <summary>
	/// Pushes the address as a Lua string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SocketAddress(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, LuaFramework.AppConst.SocketAddress);
			result = 1;
		}
		catch (Exception e)
		{
			// The exception stays inside this callback, and toluaL_exception's return value is
			// handed back as the result count.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the port as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SocketPort(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushinteger(L, LuaFramework.AppConst.SocketPort);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LoadLuaEnvironment(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushboolean(L, LuaFramework.AppConst.LoadLuaEnvironment);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isGameing(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushboolean(L, LuaFramework.AppConst.isGameing);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skipGuide(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushboolean(L, LuaFramework.AppConst.skipGuide);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the user id as a string, so Lua receives text rather than a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UserId(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, LuaFramework.AppConst.UserId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the share info string unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_shareInfo(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, LuaFramework.AppConst.shareInfo);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the share type as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_shareType(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushinteger(L, LuaFramework.AppConst.shareType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the list as one plain string, with no conversion to a Lua table here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AdList(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, LuaFramework.AppConst.AdList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the form id as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FormId(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushinteger(L, LuaFramework.AppConst.FormId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the device id as a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DeviceID(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, LuaFramework.AppConst.DeviceID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the point device info string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PointDeviceInfo(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, LuaFramework.AppConst.PointDeviceInfo);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes this field as a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Oaid(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, LuaFramework.AppConst.Oaid);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the OS value as a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OS(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, LuaFramework.AppConst.OS);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the brand as a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Brand(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, LuaFramework.AppConst.Brand);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the network status as a string, not a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NetworkStatus(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, LuaFramework.AppConst.NetworkStatus);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the operator info string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OperatorInfo(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, LuaFramework.AppConst.OperatorInfo);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the splash info string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SplashInfo(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, LuaFramework.AppConst.SplashInfo);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes this device id as a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AliyunDeviceID(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, LuaFramework.AppConst.AliyunDeviceID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes this field as a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AliyunDeviceIDTmp(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, LuaFramework.AppConst.AliyunDeviceIDTmp);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the pending notification point; once Util.EnterGameTriggerPush has reported it, Lua
	/// reads an empty string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AliyunNotifictionPoint(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, LuaFramework.AppConst.AliyunNotifictionPoint);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Slot 2 holds the assigned value, and one that CheckString rejects never reaches AppConst.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SocketAddress(IntPtr L)
	{
		int result;
		try
		{
			string socketAddress = ToLua.CheckString(L, 2);
			LuaFramework.AppConst.SocketAddress = socketAddress;
			// Setters push nothing, so they return 0.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// luaL_checknumber yields a double, and the cast truncates toward zero, so 8080.9 is stored as
	/// 8080.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SocketPort(IntPtr L)
	{
		int result;
		try
		{
			int socketPort = (int)LuaDLL.luaL_checknumber(L, 2);
			LuaFramework.AppConst.SocketPort = socketPort;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Reads slot 2 as a bool and stores it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LoadLuaEnvironment(IntPtr L)
	{
		int result;
		try
		{
			bool loadLuaEnvironment = LuaDLL.luaL_checkboolean(L, 2);
			LuaFramework.AppConst.LoadLuaEnvironment = loadLuaEnvironment;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Reads slot 2 as a bool and stores it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isGameing(IntPtr L)
	{
		int result;
		try
		{
			bool isGameing = LuaDLL.luaL_checkboolean(L, 2);
			LuaFramework.AppConst.isGameing = isGameing;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Reads slot 2 as a bool and stores it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skipGuide(IntPtr L)
	{
		int result;
		try
		{
			bool skipGuide = LuaDLL.luaL_checkboolean(L, 2);
			LuaFramework.AppConst.skipGuide = skipGuide;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Stores the string from slot 2 as the user id.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_UserId(IntPtr L)
	{
		int result;
		try
		{
			string userId = ToLua.CheckString(L, 2);
			LuaFramework.AppConst.UserId = userId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Stores the string from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_shareInfo(IntPtr L)
	{
		int result;
		try
		{
			string shareInfo = ToLua.CheckString(L, 2);
			LuaFramework.AppConst.shareInfo = shareInfo;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Truncates like the port setter, so -1.5 becomes -1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_shareType(IntPtr L)
	{
		int result;
		try
		{
			int shareType = (int)LuaDLL.luaL_checknumber(L, 2);
			LuaFramework.AppConst.shareType = shareType;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Stores the whole list as one string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AdList(IntPtr L)
	{
		int result;
		try
		{
			string adList = ToLua.CheckString(L, 2);
			LuaFramework.AppConst.AdList = adList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Truncates toward zero, so 3.7 is stored as 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FormId(IntPtr L)
	{
		int result;
		try
		{
			int formId = (int)LuaDLL.luaL_checknumber(L, 2);
			LuaFramework.AppConst.FormId = formId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Stores the device id string from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DeviceID(IntPtr L)
	{
		int result;
		try
		{
			string deviceID = ToLua.CheckString(L, 2);
			LuaFramework.AppConst.DeviceID = deviceID;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Stores the string from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PointDeviceInfo(IntPtr L)
	{
		int result;
		try
		{
			string pointDeviceInfo = ToLua.CheckString(L, 2);
			LuaFramework.AppConst.PointDeviceInfo = pointDeviceInfo;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Stores the string from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Oaid(IntPtr L)
	{
		int result;
		try
		{
			string oaid = ToLua.CheckString(L, 2);
			LuaFramework.AppConst.Oaid = oaid;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Stores the OS string from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OS(IntPtr L)
	{
		int result;
		try
		{
			string oS = ToLua.CheckString(L, 2);
			LuaFramework.AppConst.OS = oS;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Stores the brand string from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Brand(IntPtr L)
	{
		int result;
		try
		{
			string brand = ToLua.CheckString(L, 2);
			LuaFramework.AppConst.Brand = brand;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Stores the status as a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NetworkStatus(IntPtr L)
	{
		int result;
		try
		{
			string networkStatus = ToLua.CheckString(L, 2);
			LuaFramework.AppConst.NetworkStatus = networkStatus;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Stores the operator info string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OperatorInfo(IntPtr L)
	{
		int result;
		try
		{
			string operatorInfo = ToLua.CheckString(L, 2);
			LuaFramework.AppConst.OperatorInfo = operatorInfo;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Stores the splash info string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SplashInfo(IntPtr L)
	{
		int result;
		try
		{
			string splashInfo = ToLua.CheckString(L, 2);
			LuaFramework.AppConst.SplashInfo = splashInfo;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Stores this device id string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AliyunDeviceID(IntPtr L)
	{
		int result;
		try
		{
			string aliyunDeviceID = ToLua.CheckString(L, 2);
			LuaFramework.AppConst.AliyunDeviceID = aliyunDeviceID;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Stores the string from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AliyunDeviceIDTmp(IntPtr L)
	{
		int result;
		try
		{
			string aliyunDeviceIDTmp = ToLua.CheckString(L, 2);
			LuaFramework.AppConst.AliyunDeviceIDTmp = aliyunDeviceIDTmp;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// A non-empty value set here is what the next Util.EnterGameTriggerPush reports and then
	/// clears.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AliyunNotifictionPoint(IntPtr L)
	{
		int result;
		try
		{
			string aliyunNotifictionPoint = ToLua.CheckString(L, 2);
			LuaFramework.AppConst.AliyunNotifictionPoint = aliyunNotifictionPoint;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
