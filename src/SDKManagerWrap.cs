/*
 * Exposes SDKManager to Lua: Register builds one class table whose base is Manager, binds each
 * Lua-visible name to a static callback, and adds getter/setter pairs for m_instance and DevID.
 * Each callback reads its arguments from the Lua stack, with the SDKManager receiver at index 1
 * when Lua calls obj:Method(...). It converts them with the ToLua checkers, calls the matching
 * SDKManager member and returns how many values it pushed back. Overloads are chosen purely by
 * argument count through lua_gettop. Every callback wraps its work in try/catch, so a C# exception
 * goes to toluaL_exception and surfaces in Lua as an error.
 */
using System;
using LuaInterface;

// Lua binding of SDKManager: 65 methods, 2 fields/properties.
public class SDKManagerWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call must sit between BeginClass and EndClass, because they
	/// attach to the class that BeginClass opened.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Manager is passed as the base, so Lua lookups for names not registered here continue
		// into the class registered for Manager, which in turn chains to Base.
		L.BeginClass(typeof(SDKManager), typeof(Manager), null);
		// Each string is the exact name Lua code calls; renaming one here breaks every Lua caller
		// of the old name, while the C# target can be renamed freely.
		L.RegFunction("Isinstall_WX", new LuaCSFunction(SDKManagerWrap.Isinstall_WX));
		L.RegFunction("WxLogin", new LuaCSFunction(SDKManagerWrap.WxLogin));
		L.RegFunction("AuthorizeToWx", new LuaCSFunction(SDKManagerWrap.AuthorizeToWx));
		L.RegFunction("SendText2wx", new LuaCSFunction(SDKManagerWrap.SendText2wx));
		L.RegFunction("GetOaid", new LuaCSFunction(SDKManagerWrap.GetOaid));
		L.RegFunction("SetOs", new LuaCSFunction(SDKManagerWrap.SetOs));
		L.RegFunction("SetBrand", new LuaCSFunction(SDKManagerWrap.SetBrand));
		L.RegFunction("SetNetworkStatus", new LuaCSFunction(SDKManagerWrap.SetNetworkStatus));
		L.RegFunction("SetOperatorInfo", new LuaCSFunction(SDKManagerWrap.SetOperatorInfo));
		L.RegFunction("SendTextResult", new LuaCSFunction(SDKManagerWrap.SendTextResult));
		L.RegFunction("WxShare", new LuaCSFunction(SDKManagerWrap.WxShare));
		L.RegFunction("WxShareImage", new LuaCSFunction(SDKManagerWrap.WxShareImage));
		L.RegFunction("ShareToWx", new LuaCSFunction(SDKManagerWrap.ShareToWx));
		L.RegFunction("WxShareUrl", new LuaCSFunction(SDKManagerWrap.WxShareUrl));
		L.RegFunction("ShareUrlResult", new LuaCSFunction(SDKManagerWrap.ShareUrlResult));
		L.RegFunction("BindingAliyun", new LuaCSFunction(SDKManagerWrap.BindingAliyun));
		L.RegFunction("SetAliyunNotifictionParam", new LuaCSFunction(SDKManagerWrap.SetAliyunNotifictionParam));
		L.RegFunction("SaveQRCodeToAlbum", new LuaCSFunction(SDKManagerWrap.SaveQRCodeToAlbum));
		L.RegFunction("GetPhoto", new LuaCSFunction(SDKManagerWrap.GetPhoto));
		L.RegFunction("AndroidGetPhoto", new LuaCSFunction(SDKManagerWrap.AndroidGetPhoto));
		L.RegFunction("IosSaveQRCodeCallBack", new LuaCSFunction(SDKManagerWrap.IosSaveQRCodeCallBack));
		L.RegFunction("DatePickerInfo", new LuaCSFunction(SDKManagerWrap.DatePickerInfo));
		L.RegFunction("ChooseIDTypeResult", new LuaCSFunction(SDKManagerWrap.ChooseIDTypeResult));
		L.RegFunction("CopyText", new LuaCSFunction(SDKManagerWrap.CopyText));
		L.RegFunction("JumpToQQ", new LuaCSFunction(SDKManagerWrap.JumpToQQ));
		L.RegFunction("JumpToWeixin", new LuaCSFunction(SDKManagerWrap.JumpToWeixin));
		L.RegFunction("GetIMEI", new LuaCSFunction(SDKManagerWrap.GetIMEI));
		L.RegFunction("GetDeviceID", new LuaCSFunction(SDKManagerWrap.GetDeviceID));
		L.RegFunction("DeviceID", new LuaCSFunction(SDKManagerWrap.DeviceID));
		L.RegFunction("GetFormId", new LuaCSFunction(SDKManagerWrap.GetFormId));
		L.RegFunction("SetCertificationDeviceInfo", new LuaCSFunction(SDKManagerWrap.SetCertificationDeviceInfo));
		L.RegFunction("GetSplashInfo", new LuaCSFunction(SDKManagerWrap.GetSplashInfo));
		L.RegFunction("SplashInfo", new LuaCSFunction(SDKManagerWrap.SplashInfo));
		L.RegFunction("InitAds", new LuaCSFunction(SDKManagerWrap.InitAds));
		L.RegFunction("ShowAD", new LuaCSFunction(SDKManagerWrap.ShowAD));
		L.RegFunction("ShowKaiPingAD", new LuaCSFunction(SDKManagerWrap.ShowKaiPingAD));
		L.RegFunction("DatePicker", new LuaCSFunction(SDKManagerWrap.DatePicker));
		L.RegFunction("UploadPhoto", new LuaCSFunction(SDKManagerWrap.UploadPhoto));
		L.RegFunction("ChooseIDType", new LuaCSFunction(SDKManagerWrap.ChooseIDType));
		L.RegFunction("TakePhoto", new LuaCSFunction(SDKManagerWrap.TakePhoto));
		L.RegFunction("LoadAd", new LuaCSFunction(SDKManagerWrap.LoadAd));
		L.RegFunction("CloseAD", new LuaCSFunction(SDKManagerWrap.CloseAD));
		L.RegFunction("SetADPannel", new LuaCSFunction(SDKManagerWrap.SetADPannel));
		L.RegFunction("SudokuADResult", new LuaCSFunction(SDKManagerWrap.SudokuADResult));
		L.RegFunction("setChuanshajiaInit", new LuaCSFunction(SDKManagerWrap.setChuanshajiaInit));
		L.RegFunction("LoadADs", new LuaCSFunction(SDKManagerWrap.LoadADs));
		L.RegFunction("ScheduleLocalNotification", new LuaCSFunction(SDKManagerWrap.ScheduleLocalNotification));
		L.RegFunction("CancelLocalNotification", new LuaCSFunction(SDKManagerWrap.CancelLocalNotification));
		L.RegFunction("CancelTypeLocalNotification", new LuaCSFunction(SDKManagerWrap.CancelTypeLocalNotification));
		L.RegFunction("CancelAllLocalNotification", new LuaCSFunction(SDKManagerWrap.CancelAllLocalNotification));
		L.RegFunction("GetUserlocation", new LuaCSFunction(SDKManagerWrap.GetUserlocation));
		L.RegFunction("GeDeresult", new LuaCSFunction(SDKManagerWrap.GeDeresult));
		L.RegFunction("RegisterXG", new LuaCSFunction(SDKManagerWrap.RegisterXG));
		L.RegFunction("LogOffXG", new LuaCSFunction(SDKManagerWrap.LogOffXG));
		L.RegFunction("SetXGTag", new LuaCSFunction(SDKManagerWrap.SetXGTag));
		L.RegFunction("DeleteXGTag", new LuaCSFunction(SDKManagerWrap.DeleteXGTag));
		L.RegFunction("OnOpenTake", new LuaCSFunction(SDKManagerWrap.OnOpenTake));
		L.RegFunction("OnOpenTakePhoto", new LuaCSFunction(SDKManagerWrap.OnOpenTakePhoto));
		L.RegFunction("getAndroidMemory", new LuaCSFunction(SDKManagerWrap.getAndroidMemory));
		L.RegFunction("CreateVideoAndAudio", new LuaCSFunction(SDKManagerWrap.CreateVideoAndAudio));
		L.RegFunction("EnableWebSdkInterOperability", new LuaCSFunction(SDKManagerWrap.EnableWebSdkInterOperability));
		L.RegFunction("ReceiveSpeaker", new LuaCSFunction(SDKManagerWrap.ReceiveSpeaker));
		L.RegFunction("ReceiveIosSpeaker", new LuaCSFunction(SDKManagerWrap.ReceiveIosSpeaker));
		L.RegFunction("AudioMixingStateChanged", new LuaCSFunction(SDKManagerWrap.AudioMixingStateChanged));
		L.RegFunction("ResetApplication", new LuaCSFunction(SDKManagerWrap.ResetApplication));
		// Lua's == on two SDKManager values is routed to op_Equality below, which applies
		// UnityEngine.Object equality.
		L.RegFunction("__eq", new LuaCSFunction(SDKManagerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// m_instance is static, so its getter ignores the receiver and reads SDKManager.m_instance
		// directly; DevID below is per object and needs the object at stack index 1.
		L.RegVar("m_instance", new LuaCSFunction(SDKManagerWrap.get_m_instance), new LuaCSFunction(SDKManagerWrap.set_m_instance));
		L.RegVar("DevID", new LuaCSFunction(SDKManagerWrap.get_DevID), new LuaCSFunction(SDKManagerWrap.set_DevID));
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback lets the native Lua runtime call this static method when the build is
	/// ahead-of-time compiled; every callback in this class carries it for that reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Isinstall_WX(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument, the receiver itself, is allowed; calling with a dot and no
			// object gives zero arguments and fails here before anything is cast.
			ToLua.CheckArgsCount(L, 1);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			// The receiver is checked as SDKManager first, so a wrong object at index 1 raises an
			// error before Isinstall_WX runs.
			bool o = sDKManager.Isinstall_WX();
			// The boolean is pushed, and result 1 tells Lua one return value is on the stack; the
			// void wrappers below return 0 instead.
			LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			// Any C# exception, including a failed argument check, is turned into a Lua error here
			// and returned as the callback's result instead of propagating to the native caller.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int WxLogin(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop counts all arguments including the receiver, so 1 means obj:WxLogin() and
			// 2 means obj:WxLogin(callback).
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
				sDKManager.WxLogin();
				result = 0;
			}
			else if (num == 2)
			{
				SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
				// The second argument must be a Lua function; it is wrapped as a LuaFunction and
				// passed on to the SDKManager.WxLogin overload that takes a callback.
				LuaFunction loginSuccessCallback = ToLua.CheckLuaFunction(L, 2);
				sDKManager.WxLogin(loginSuccessCallback);
				result = 0;
			}
			else
			{
				// Any other count, such as obj:WxLogin(a, b), raises a Lua error naming the
				// method, and no SDKManager overload is called.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: SDKManager.WxLogin");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AuthorizeToWx(IntPtr L)
	{
		int result;
		try
		{
			// Takes the receiver plus one string code, which is passed unchanged to
			// SDKManager.AuthorizeToWx; nothing is returned to Lua.
			ToLua.CheckArgsCount(L, 2);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			string code = ToLua.CheckString(L, 2);
			sDKManager.AuthorizeToWx(code);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendText2wx(IntPtr L)
	{
		int result;
		try
		{
			// Four arguments: receiver, text, a numeric scene and a Lua function. All are checked
			// in stack order before SendText2wx runs, so a bad callback means the send never
			// starts.
			ToLua.CheckArgsCount(L, 4);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			string text = ToLua.CheckString(L, 2);
			// The Lua number is cast to int, which drops any fraction: a scene of 1.9 reaches
			// SendText2wx as 1, and -0.5 becomes 0.
			int scene = (int)LuaDLL.luaL_checknumber(L, 3);
			LuaFunction sendtextcallback = ToLua.CheckLuaFunction(L, 4);
			sDKManager.SendText2wx(text, scene, sendtextcallback);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetOaid(IntPtr L)
	{
		int result;
		try
		{
			// GetOaid receives the string from Lua as its only argument after the receiver and
			// returns no values.
			ToLua.CheckArgsCount(L, 2);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			string oaid = ToLua.CheckString(L, 2);
			sDKManager.GetOaid(oaid);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetOs(IntPtr L)
	{
		int result;
		try
		{
			// SetOs, SetBrand, SetNetworkStatus and SetOperatorInfo share one shape: the receiver
			// plus one checked string, forwarded as is, with zero results.
			ToLua.CheckArgsCount(L, 2);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			string os = ToLua.CheckString(L, 2);
			sDKManager.SetOs(os);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetBrand(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			// The brand string reaches SetBrand unchanged; a second argument that fails
			// CheckString becomes a Lua error, and SetBrand is not called.
			string brand = ToLua.CheckString(L, 2);
			sDKManager.SetBrand(brand);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetNetworkStatus(IntPtr L)
	{
		int result;
		try
		{
			// Exactly two values are allowed, the receiver and the status text; a missing status
			// fails this count check first.
			ToLua.CheckArgsCount(L, 2);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			string netstatus = ToLua.CheckString(L, 2);
			sDKManager.SetNetworkStatus(netstatus);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetOperatorInfo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			// operatorInfo is forwarded as one string, with no parsing here.
			string operatorInfo = ToLua.CheckString(L, 2);
			sDKManager.SetOperatorInfo(operatorInfo);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendTextResult(IntPtr L)
	{
		int result;
		try
		{
			// Receives a result code string for SDKManager.SendTextResult; because result is 0,
			// the Lua caller gets nothing back.
			ToLua.CheckArgsCount(L, 2);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			string code = ToLua.CheckString(L, 2);
			sDKManager.SendTextResult(code);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int WxShare(IntPtr L)
	{
		int result;
		try
		{
			// The overload is picked only from lua_gettop: 6 calls the five-string form, 7 adds
			// func, 8 adds a Lua callback and 9 adds shareType. For example, obj:WxShare(url,
			// title, uid, bid, idx, 'f') has seven values on the stack and takes the second
			// branch.
			int num = LuaDLL.lua_gettop(L);
			if (num == 6)
			{
				SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
				string url = ToLua.CheckString(L, 2);
				string title = ToLua.CheckString(L, 3);
				string uid = ToLua.CheckString(L, 4);
				string Bid = ToLua.CheckString(L, 5);
				// Each branch re-reads the shared leading arguments in the same order, so changing
				// the order in one branch without the others would make the overloads disagree.
				string itemIndex = ToLua.CheckString(L, 6);
				sDKManager.WxShare(url, title, uid, Bid, itemIndex);
				result = 0;
			}
			else if (num == 7)
			{
				SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
				string url = ToLua.CheckString(L, 2);
				string title = ToLua.CheckString(L, 3);
				string uid = ToLua.CheckString(L, 4);
				string Bid = ToLua.CheckString(L, 5);
				string itemIndex = ToLua.CheckString(L, 6);
				string func = ToLua.CheckString(L, 7);
				sDKManager.WxShare(url, title, uid, Bid, itemIndex, func);
				result = 0;
			}
			else if (num == 8)
			{
				SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
				string url = ToLua.CheckString(L, 2);
				string title = ToLua.CheckString(L, 3);
				string uid = ToLua.CheckString(L, 4);
				string Bid = ToLua.CheckString(L, 5);
				string itemIndex = ToLua.CheckString(L, 6);
				string func = ToLua.CheckString(L, 7);
				// Slot 8 must be a Lua function even in the nine-argument form, because shareType
				// is read from slot 9 after it.
				LuaFunction ShareSuccessCallback = ToLua.CheckLuaFunction(L, 8);
				sDKManager.WxShare(url, title, uid, Bid, itemIndex, func, ShareSuccessCallback);
				result = 0;
			}
			else if (num == 9)
			{
				SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
				string url = ToLua.CheckString(L, 2);
				string title = ToLua.CheckString(L, 3);
				string uid = ToLua.CheckString(L, 4);
				string Bid = ToLua.CheckString(L, 5);
				string itemIndex = ToLua.CheckString(L, 6);
				string func = ToLua.CheckString(L, 7);
				LuaFunction ShareSuccessCallback = ToLua.CheckLuaFunction(L, 8);
				string shareType = ToLua.CheckString(L, 9);
				sDKManager.WxShare(url, title, uid, Bid, itemIndex, func, ShareSuccessCallback, shareType);
				result = 0;
			}
			else
			{
				// Fewer than six or more than nine values raise this error, and nothing is passed
				// to SDKManager.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: SDKManager.WxShare");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int WxShareImage(IntPtr L)
	{
		int result;
		try
		{
			// Three values select WxShareImage(sharetype, filepath), and four add a Lua callback.
			// sharetype is truncated to int, so 2.0 and 2.7 both arrive as 2.
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
				int sharetype = (int)LuaDLL.luaL_checknumber(L, 2);
				string filepath = ToLua.CheckString(L, 3);
				sDKManager.WxShareImage(sharetype, filepath);
				result = 0;
			}
			else if (num == 4)
			{
				SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
				int sharetype = (int)LuaDLL.luaL_checknumber(L, 2);
				string filepath = ToLua.CheckString(L, 3);
				LuaFunction ShareSuccessCallback = ToLua.CheckLuaFunction(L, 4);
				sDKManager.WxShareImage(sharetype, filepath, ShareSuccessCallback);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: SDKManager.WxShareImage");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShareToWx(IntPtr L)
	{
		int result;
		try
		{
			// Same shape as AuthorizeToWx: the receiver and one string code, with no results.
			ToLua.CheckArgsCount(L, 2);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			string code = ToLua.CheckString(L, 2);
			sDKManager.ShareToWx(code);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int WxShareUrl(IntPtr L)
	{
		int result;
		try
		{
			// Six values select the five-parameter WxShareUrl; a seventh must be a Lua function
			// and selects the callback overload.
			int num = LuaDLL.lua_gettop(L);
			if (num == 6)
			{
				SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
				string url = ToLua.CheckString(L, 2);
				string tile = ToLua.CheckString(L, 3);
				string description = ToLua.CheckString(L, 4);
				string path = ToLua.CheckString(L, 5);
				// Slot 6 is read with luaL_checkboolean, unlike the string slots before it, so Lua
				// passes true or false here.
				bool shareType = LuaDLL.luaL_checkboolean(L, 6);
				sDKManager.WxShareUrl(url, tile, description, path, shareType);
				result = 0;
			}
			else if (num == 7)
			{
				SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
				string url = ToLua.CheckString(L, 2);
				string tile = ToLua.CheckString(L, 3);
				string description = ToLua.CheckString(L, 4);
				string path = ToLua.CheckString(L, 5);
				bool shareType = LuaDLL.luaL_checkboolean(L, 6);
				LuaFunction callback = ToLua.CheckLuaFunction(L, 7);
				sDKManager.WxShareUrl(url, tile, description, path, shareType, callback);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: SDKManager.WxShareUrl");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShareUrlResult(IntPtr L)
	{
		int result;
		try
		{
			// Forwards the share result code string to SDKManager.ShareUrlResult; no values are
			// pushed back.
			ToLua.CheckArgsCount(L, 2);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			string code = ToLua.CheckString(L, 2);
			sDKManager.ShareUrlResult(code);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BindingAliyun(IntPtr L)
	{
		int result;
		try
		{
			// Receiver plus the id string; the count check runs first, so obj:BindingAliyun()
			// fails before any type check.
			ToLua.CheckArgsCount(L, 2);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			string aliyunid = ToLua.CheckString(L, 2);
			sDKManager.BindingAliyun(aliyunid);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAliyunNotifictionParam(IntPtr L)
	{
		int result;
		try
		{
			// The parameter text is passed through unparsed, and any structure inside it is left
			// to SDKManager.
			ToLua.CheckArgsCount(L, 2);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			string param = ToLua.CheckString(L, 2);
			sDKManager.SetAliyunNotifictionParam(param);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SaveQRCodeToAlbum(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			// CheckObject is given typeof(Texture2D), so the value at slot 2 is checked against
			// that type before the cast and the call to SaveQRCodeToAlbum.
			UnityEngine.Texture2D tex2D = (UnityEngine.Texture2D)ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
			sDKManager.SaveQRCodeToAlbum(tex2D);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPhoto(IntPtr L)
	{
		int result;
		try
		{
			// Only the receiver is accepted and result is 0, so this call hands nothing back to
			// Lua.
			ToLua.CheckArgsCount(L, 1);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			sDKManager.GetPhoto();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AndroidGetPhoto(IntPtr L)
	{
		int result;
		try
		{
			// The image path string is forwarded unchanged to SDKManager.AndroidGetPhoto.
			ToLua.CheckArgsCount(L, 2);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			string imgPath = ToLua.CheckString(L, 2);
			sDKManager.AndroidGetPhoto(imgPath);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IosSaveQRCodeCallBack(IntPtr L)
	{
		int result;
		try
		{
			// Bound like any other method, so Lua can call IosSaveQRCodeCallBack directly with a
			// message string.
			ToLua.CheckArgsCount(L, 2);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			string msg = ToLua.CheckString(L, 2);
			sDKManager.IosSaveQRCodeCallBack(msg);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DatePickerInfo(IntPtr L)
	{
		int result;
		try
		{
			// date is passed as a string and is neither parsed nor validated here.
			ToLua.CheckArgsCount(L, 2);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			string date = ToLua.CheckString(L, 2);
			sDKManager.DatePickerInfo(date);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChooseIDTypeResult(IntPtr L)
	{
		int result;
		try
		{
			// info arrives as one string; exactly two values are required, so an extra trailing
			// value raises an error.
			ToLua.CheckArgsCount(L, 2);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			string info = ToLua.CheckString(L, 2);
			sDKManager.ChooseIDTypeResult(info);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CopyText(IntPtr L)
	{
		int result;
		try
		{
			// The text to copy is checked as a string and handed to SDKManager.CopyText, with zero
			// results.
			ToLua.CheckArgsCount(L, 2);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			string searchTxt = ToLua.CheckString(L, 2);
			sDKManager.CopyText(searchTxt);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int JumpToQQ(IntPtr L)
	{
		int result;
		try
		{
			// JumpToQQ and JumpToWeixin take no arguments beyond the receiver, so CheckArgsCount
			// is 1.
			ToLua.CheckArgsCount(L, 1);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			sDKManager.JumpToQQ();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int JumpToWeixin(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			sDKManager.JumpToWeixin();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetIMEI(IntPtr L)
	{
		int result;
		try
		{
			// Like GetDeviceID and GetFormId, this callback pushes no value, so result is 0 and
			// Lua receives no return value from the call.
			ToLua.CheckArgsCount(L, 1);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			sDKManager.GetIMEI();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDeviceID(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			sDKManager.GetDeviceID();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DeviceID(IntPtr L)
	{
		int result;
		try
		{
			// The id string goes to SDKManager.DeviceID, while GetDeviceID above takes no id.
			ToLua.CheckArgsCount(L, 2);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			string id = ToLua.CheckString(L, 2);
			sDKManager.DeviceID(id);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetFormId(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			sDKManager.GetFormId();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetCertificationDeviceInfo(IntPtr L)
	{
		int result;
		try
		{
			// Receives the device id string; exactly the receiver plus one argument is allowed.
			ToLua.CheckArgsCount(L, 2);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			string deviceId = ToLua.CheckString(L, 2);
			sDKManager.SetCertificationDeviceInfo(deviceId);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSplashInfo(IntPtr L)
	{
		int result;
		try
		{
			// Only the receiver is checked, and the call returns nothing to Lua.
			ToLua.CheckArgsCount(L, 1);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			sDKManager.GetSplashInfo();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SplashInfo(IntPtr L)
	{
		int result;
		try
		{
			// Takes an id string, which is forwarded unchanged to SplashInfo.
			ToLua.CheckArgsCount(L, 2);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			string id = ToLua.CheckString(L, 2);
			sDKManager.SplashInfo(id);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitAds(IntPtr L)
	{
		int result;
		try
		{
			// Four values: the receiver, an int array, a string array and a jagged string array.
			// Each is checked against its own array type before InitAds is called.
			ToLua.CheckArgsCount(L, 4);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			// Fetched through CheckObject with typeof(int[]), and the next two with
			// typeof(string[]) and typeof(string[][]), so Lua must pass values matching those CLR
			// array types.
			int[] ADIDs = (int[])ToLua.CheckObject(L, 2, typeof(int[]));
			string[] ADAPPID = (string[])ToLua.CheckObject(L, 3, typeof(string[]));
			// ADPOSID is an array of arrays: each ADPOSID[i] is its own string[] and may differ in
			// length from the others.
			string[][] ADPOSID = (string[][])ToLua.CheckObject(L, 4, typeof(string[][]));
			sDKManager.InitAds(ADIDs, ADAPPID, ADPOSID);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowAD(IntPtr L)
	{
		int result;
		try
		{
			// Receiver plus two numbers, both cast to int, so obj:ShowAD(1, 3.6) calls ShowAD(1,
			// 3).
			ToLua.CheckArgsCount(L, 3);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			int type = (int)LuaDLL.luaL_checknumber(L, 2);
			int id = (int)LuaDLL.luaL_checknumber(L, 3);
			sDKManager.ShowAD(type, id);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowKaiPingAD(IntPtr L)
	{
		int result;
		try
		{
			// No arguments beyond the receiver, and zero results.
			ToLua.CheckArgsCount(L, 1);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			sDKManager.ShowKaiPingAD();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DatePicker(IntPtr L)
	{
		int result;
		try
		{
			// Takes only the receiver; DatePickerInfo above is the separate binding that carries a
			// date string.
			ToLua.CheckArgsCount(L, 1);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			sDKManager.DatePicker();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UploadPhoto(IntPtr L)
	{
		int result;
		try
		{
			// Only the receiver; UploadPhoto gets no path or data from Lua through this call.
			ToLua.CheckArgsCount(L, 1);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			sDKManager.UploadPhoto();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChooseIDType(IntPtr L)
	{
		int result;
		try
		{
			// Takes only the receiver; ChooseIDTypeResult is the binding that carries an info
			// string.
			ToLua.CheckArgsCount(L, 1);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			sDKManager.ChooseIDType();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TakePhoto(IntPtr L)
	{
		int result;
		try
		{
			// option is forwarded as a string, and its meaning is left to SDKManager.TakePhoto.
			ToLua.CheckArgsCount(L, 2);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			string option = ToLua.CheckString(L, 2);
			sDKManager.TakePhoto(option);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadAd(IntPtr L)
	{
		int result;
		try
		{
			// Exactly three values including the receiver; vendor and ad_Type are both truncated
			// to int before LoadAd is called.
			ToLua.CheckArgsCount(L, 3);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			int vendor = (int)LuaDLL.luaL_checknumber(L, 2);
			int ad_Type = (int)LuaDLL.luaL_checknumber(L, 3);
			sDKManager.LoadAd(vendor, ad_Type);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CloseAD(IntPtr L)
	{
		int result;
		try
		{
			// Same argument shape as ShowAD: receiver, type and id, both cast to int.
			ToLua.CheckArgsCount(L, 3);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			int type = (int)LuaDLL.luaL_checknumber(L, 2);
			int id = (int)LuaDLL.luaL_checknumber(L, 3);
			sDKManager.CloseAD(type, id);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetADPannel(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			// pannel is cast to int, so a Lua value of 2.5 reaches SetADPannel as 2.
			int pannel = (int)LuaDLL.luaL_checknumber(L, 2);
			sDKManager.SetADPannel(pannel);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SudokuADResult(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			// The _msg string is forwarded unchanged to SudokuADResult.
			string _msg = ToLua.CheckString(L, 2);
			sDKManager.SudokuADResult(_msg);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setChuanshajiaInit(IntPtr L)
	{
		int result;
		try
		{
			// Three values: the receiver, an id string and a numeric _type truncated to int, read
			// in that stack order.
			ToLua.CheckArgsCount(L, 3);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			string _id = ToLua.CheckString(L, 2);
			int _type = (int)LuaDLL.luaL_checknumber(L, 3);
			sDKManager.setChuanshajiaInit(_id, _type);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadADs(IntPtr L)
	{
		int result;
		try
		{
			// Two values call LoadADs(adType), and three add the adid string; any other count
			// raises the invalid-arguments error below.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
				int adType = (int)LuaDLL.luaL_checknumber(L, 2);
				sDKManager.LoadADs(adType);
				result = 0;
			}
			else if (num == 3)
			{
				SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
				int adType = (int)LuaDLL.luaL_checknumber(L, 2);
				// adid is a string, while adType in slot 2 is numeric, so swapping them in Lua
				// fails one of the checks.
				string adid = ToLua.CheckString(L, 3);
				sDKManager.LoadADs(adType, adid);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: SDKManager.LoadADs");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ScheduleLocalNotification(IntPtr L)
	{
		int result;
		try
		{
			// Six values: the receiver, four strings (key, title, body and time), then a numeric
			// intervalType. time stays text and is not converted to a date here.
			ToLua.CheckArgsCount(L, 6);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			string key = ToLua.CheckString(L, 2);
			string title = ToLua.CheckString(L, 3);
			string body = ToLua.CheckString(L, 4);
			string time = ToLua.CheckString(L, 5);
			// intervalType is cast to int, so a Lua value of 1.0 arrives as 1 and 1.5 also arrives
			// as 1.
			int intervalType = (int)LuaDLL.luaL_checknumber(L, 6);
			sDKManager.ScheduleLocalNotification(key, title, body, time, intervalType);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CancelLocalNotification(IntPtr L)
	{
		int result;
		try
		{
			// Takes a key string; CancelTypeLocalNotification below has the same shape but calls a
			// different SDKManager method.
			ToLua.CheckArgsCount(L, 2);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			string key = ToLua.CheckString(L, 2);
			sDKManager.CancelLocalNotification(key);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CancelTypeLocalNotification(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			string key = ToLua.CheckString(L, 2);
			sDKManager.CancelTypeLocalNotification(key);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CancelAllLocalNotification(IntPtr L)
	{
		int result;
		try
		{
			// Only the receiver; no key is needed.
			ToLua.CheckArgsCount(L, 1);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			sDKManager.CancelAllLocalNotification();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetUserlocation(IntPtr L)
	{
		int result;
		try
		{
			// The Lua function at slot 2 is wrapped as a LuaFunction and handed to
			// GetUserlocation; this callback pushes no location value itself.
			ToLua.CheckArgsCount(L, 2);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			LuaFunction LocationFun = ToLua.CheckLuaFunction(L, 2);
			sDKManager.GetUserlocation(LocationFun);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GeDeresult(IntPtr L)
	{
		int result;
		try
		{
			// Takes one code string and forwards it unchanged to GeDeresult.
			ToLua.CheckArgsCount(L, 2);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			string code = ToLua.CheckString(L, 2);
			sDKManager.GeDeresult(code);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RegisterXG(IntPtr L)
	{
		int result;
		try
		{
			// RegisterXG and LogOffXG both take a userid string after the receiver.
			ToLua.CheckArgsCount(L, 2);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			string userid = ToLua.CheckString(L, 2);
			sDKManager.RegisterXG(userid);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LogOffXG(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			string userid = ToLua.CheckString(L, 2);
			sDKManager.LogOffXG(userid);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetXGTag(IntPtr L)
	{
		int result;
		try
		{
			// SetXGTag and DeleteXGTag each take a single tag string.
			ToLua.CheckArgsCount(L, 2);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			string tag = ToLua.CheckString(L, 2);
			sDKManager.SetXGTag(tag);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DeleteXGTag(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			string tag = ToLua.CheckString(L, 2);
			sDKManager.DeleteXGTag(tag);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnOpenTake(IntPtr L)
	{
		int result;
		try
		{
			// panelName is forwarded as given; OnOpenTakePhoto below has the same shape.
			ToLua.CheckArgsCount(L, 2);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			string panelName = ToLua.CheckString(L, 2);
			sDKManager.OnOpenTake(panelName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnOpenTakePhoto(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			string panelName = ToLua.CheckString(L, 2);
			sDKManager.OnOpenTakePhoto(panelName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getAndroidMemory(IntPtr L)
	{
		int result;
		try
		{
			// Only the receiver; the lower-case Lua name getAndroidMemory must match exactly when
			// called.
			ToLua.CheckArgsCount(L, 1);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			sDKManager.getAndroidMemory();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateVideoAndAudio(IntPtr L)
	{
		int result;
		try
		{
			// _appid is checked as a string and forwarded to CreateVideoAndAudio.
			ToLua.CheckArgsCount(L, 2);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			string _appid = ToLua.CheckString(L, 2);
			sDKManager.CreateVideoAndAudio(_appid);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnableWebSdkInterOperability(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			// isopen is read with luaL_checkboolean, so Lua passes true or false.
			bool isopen = LuaDLL.luaL_checkboolean(L, 2);
			sDKManager.EnableWebSdkInterOperability(isopen);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReceiveSpeaker(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			// usermsg arrives as one string.
			string usermsg = ToLua.CheckString(L, 2);
			sDKManager.ReceiveSpeaker(usermsg);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReceiveIosSpeaker(IntPtr L)
	{
		int result;
		try
		{
			// Unlike ReceiveSpeaker, this takes two numbers, _uid and volume, each cast to int, so
			// a volume of 87.9 becomes 87.
			ToLua.CheckArgsCount(L, 3);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			int _uid = (int)LuaDLL.luaL_checknumber(L, 2);
			int volume = (int)LuaDLL.luaL_checknumber(L, 3);
			sDKManager.ReceiveIosSpeaker(_uid, volume);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AudioMixingStateChanged(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			// The state and error code come in as one string, not as separate numbers.
			string state_errorCode = ToLua.CheckString(L, 2);
			sDKManager.AudioMixingStateChanged(state_errorCode);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetApplication(IntPtr L)
	{
		int result;
		try
		{
			// Only the receiver; nothing is returned.
			ToLua.CheckArgsCount(L, 1);
			SDKManager sDKManager = (SDKManager)ToLua.CheckObject<SDKManager>(L, 1);
			sDKManager.ResetApplication();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			// Lua supplies both operands for __eq, so exactly two values are required, and neither
			// is checked as SDKManager.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// The comparison uses UnityEngine.Object's == because both locals are declared with
			// that type; a value that is not a UnityEngine.Object fails the cast and becomes a Lua
			// error.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_instance(IntPtr L)
	{
		int result;
		try
		{
			// No stack argument is read; the static field is pushed as it is, and result 1 returns
			// it to Lua.
			ToLua.Push(L, SDKManager.m_instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DevID(IntPtr L)
	{
		// obj is declared outside try so the catch can pass it to toluaL_exception together with
		// the nil-index message.
		object obj = null;
		int result;
		try
		{
			// ToObject is used instead of a checked read, so a wrong object fails at the cast, and
			// a null one throws at the DevID access.
			obj = ToLua.ToObject(L, 1);
			SDKManager sDKManager = (SDKManager)obj;
			string devID = sDKManager.DevID;
			// DevID is pushed as a Lua string, and result 1 returns it.
			LuaDLL.lua_pushstring(L, devID);
			result = 1;
		}
		catch (Exception e)
		{
			// The object read so far and a nil-index message go with the exception, so
			// toluaL_exception can report a nil receiver in Lua terms.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index DevID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_instance(IntPtr L)
	{
		int result;
		try
		{
			// The new value is read from stack index 2; index 1 is not read because the field is
			// static.
			SDKManager m_instance = (SDKManager)ToLua.CheckObject<SDKManager>(L, 2);
			// Assigning here replaces the shared static reference for all later readers, including
			// get_m_instance.
			SDKManager.m_instance = m_instance;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DevID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// The receiver at index 1 is cast without a check, and the new value at index 2 must
			// pass CheckString before DevID is assigned.
			obj = ToLua.ToObject(L, 1);
			SDKManager sDKManager = (SDKManager)obj;
			string devID = ToLua.CheckString(L, 2);
			// The assignment happens only after both reads succeed, so a failed string check
			// leaves DevID unchanged.
			sDKManager.DevID = devID;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index DevID on a nil value");
		}
		return result;
	}
}
