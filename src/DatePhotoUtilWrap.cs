/*
 * Binds the DatePhotoUtil component to Lua with MonoBehaviour as its base. It exposes three
 * instance methods, a static Instance property and an instance field, showPhotoImg. The methods
 * take the component as argument 1, so Lua calls them with colon syntax. Each method checks the
 * exact argument count first and reports any exception as a Lua error.
 */
using System;
using LuaInterface;

// Lua binding of DatePhotoUtil: 3 methods, 2 fields/properties.
public class DatePhotoUtilWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DatePhotoUtil), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("onImagePath", new LuaCSFunction(DatePhotoUtilWrap.onImagePath));
		L.RegFunction("SetShowPhotoToImage", new LuaCSFunction(DatePhotoUtilWrap.SetShowPhotoToImage));
		L.RegFunction("setUpLoadPng", new LuaCSFunction(DatePhotoUtilWrap.setUpLoadPng));
		L.RegFunction("__eq", new LuaCSFunction(DatePhotoUtilWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Instance", new LuaCSFunction(DatePhotoUtilWrap.get_Instance), new LuaCSFunction(DatePhotoUtilWrap.set_Instance));
		L.RegVar("showPhotoImg", new LuaCSFunction(DatePhotoUtilWrap.get_showPhotoImg), new LuaCSFunction(DatePhotoUtilWrap.set_showPhotoImg));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int onImagePath(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Argument 1 must be a DatePhotoUtil; nil or another object fails the check before
			// onImagePath runs.
			DatePhotoUtil datePhotoUtil = (DatePhotoUtil)ToLua.CheckObject<DatePhotoUtil>(L, 1);
			string imageName = ToLua.CheckString(L, 2);
			datePhotoUtil.onImagePath(imageName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetShowPhotoToImage(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DatePhotoUtil datePhotoUtil = (DatePhotoUtil)ToLua.CheckObject<DatePhotoUtil>(L, 1);
			// The GameObject is type-checked at index 2, so any other kind of value raises an
			// error before the call.
			UnityEngine.GameObject _go = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			datePhotoUtil.SetShowPhotoToImage(_go);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setUpLoadPng(IntPtr L)
	{
		int result;
		try
		{
			// Five arguments counting the receiver: URL, two numbers and a sign string.
			ToLua.CheckArgsCount(L, 5);
			DatePhotoUtil datePhotoUtil = (DatePhotoUtil)ToLua.CheckObject<DatePhotoUtil>(L, 1);
			string _url = ToLua.CheckString(L, 2);
			// Both numbers are truncated toward zero by the int cast, so 12.7 becomes 12.
			int _uid = (int)LuaDLL.luaL_checknumber(L, 3);
			int _id = (int)LuaDLL.luaL_checknumber(L, 4);
			string _sign = ToLua.CheckString(L, 5);
			datePhotoUtil.setUpLoadPng(_url, _uid, _id, _sign);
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
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's ==, so a destroyed component compares equal to nil.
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
	private static int get_Instance(IntPtr L)
	{
		int result;
		try
		{
			// Instance is static, so no receiver is read from the stack.
			ToLua.Push(L, DatePhotoUtil.Instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_showPhotoImg(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// The receiver is read without a type check. If it is nil or not a DatePhotoUtil, the
			// cast or the field read throws, and the catch reports the error with obj attached.
			obj = ToLua.ToObject(L, 1);
			DatePhotoUtil datePhotoUtil = (DatePhotoUtil)obj;
			UnityEngine.GameObject showPhotoImg = datePhotoUtil.showPhotoImg;
			ToLua.PushSealed<UnityEngine.GameObject>(L, showPhotoImg);
			result = 1;
		}
		catch (Exception e)
		{
			// The message names showPhotoImg, so an error from a nil receiver in Lua points at the
			// field being indexed.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index showPhotoImg on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Instance(IntPtr L)
	{
		int result;
		try
		{
			// Argument 2 is type-checked, so Instance can only be set to another DatePhotoUtil.
			DatePhotoUtil instance = (DatePhotoUtil)ToLua.CheckObject<DatePhotoUtil>(L, 2);
			DatePhotoUtil.Instance = instance;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_showPhotoImg(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DatePhotoUtil datePhotoUtil = (DatePhotoUtil)obj;
			// Index 1 is the receiver and index 2 is the new GameObject. A non-GameObject fails
			// the check, and the field keeps its old value.
			UnityEngine.GameObject showPhotoImg = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			datePhotoUtil.showPhotoImg = showPhotoImg;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index showPhotoImg on a nil value");
		}
		return result;
	}
}
