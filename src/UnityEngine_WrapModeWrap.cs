/*
 * Exposes the UnityEngine.WrapMode enum to Lua: Register opens an enum table and binds each member
 * name to a getter that pushes that value, with no setter, so Lua can read WrapMode.Loop and the
 * others but cannot assign them.
 */
using System;
using LuaInterface;

public class UnityEngine_WrapModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.WrapMode));
		L.RegVar("Once", new LuaCSFunction(UnityEngine_WrapModeWrap.get_Once), null);
		L.RegVar("Loop", new LuaCSFunction(UnityEngine_WrapModeWrap.get_Loop), null);
		L.RegVar("PingPong", new LuaCSFunction(UnityEngine_WrapModeWrap.get_PingPong), null);
		L.RegVar("Default", new LuaCSFunction(UnityEngine_WrapModeWrap.get_Default), null);
		L.RegVar("ClampForever", new LuaCSFunction(UnityEngine_WrapModeWrap.get_ClampForever), null);
		L.RegVar("Clamp", new LuaCSFunction(UnityEngine_WrapModeWrap.get_Clamp), null);
		// EndEnum closes the table opened by BeginEnum, so every RegVar call must come between the
		// two.
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Once(IntPtr L)
	{
		// Each getter pushes exactly one enum value and returns 1, the number of results it leaves
		// on the Lua stack.
		ToLua.Push(L, UnityEngine.WrapMode.Once);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Loop(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.WrapMode.Loop);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PingPong(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.WrapMode.PingPong);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Default(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.WrapMode.Default);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ClampForever(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.WrapMode.ClampForever);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Clamp(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.WrapMode.Clamp);
		return 1;
	}
}
