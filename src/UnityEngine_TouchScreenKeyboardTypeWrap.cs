/*
 * Exposes the members of UnityEngine.TouchScreenKeyboardType to Lua as a read-only enum table.
 * Register binds each of thirteen names to a private getter that pushes the matching enum value
 * and reports one result. The getters are reached only through the function pointers handed to the
 * LuaState. A member missing from the Register list cannot be read by name from Lua, even if its
 * getter exists.
 */
using System;
using LuaInterface;

public class UnityEngine_TouchScreenKeyboardTypeWrap
{
	/// <summary>
	/// BeginEnum and EndEnum bracket the table being built, so every RegVar below must stay between
	/// them. A name added after EndEnum would not land in this enum.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.TouchScreenKeyboardType));
		// Each name is paired with a getter and a null setter, so Lua can read
		// TouchScreenKeyboardType.Default but cannot assign to it.
		L.RegVar("Default", new LuaCSFunction(UnityEngine_TouchScreenKeyboardTypeWrap.get_Default), null);
		L.RegVar("ASCIICapable", new LuaCSFunction(UnityEngine_TouchScreenKeyboardTypeWrap.get_ASCIICapable), null);
		L.RegVar("NumbersAndPunctuation", new LuaCSFunction(UnityEngine_TouchScreenKeyboardTypeWrap.get_NumbersAndPunctuation), null);
		L.RegVar("URL", new LuaCSFunction(UnityEngine_TouchScreenKeyboardTypeWrap.get_URL), null);
		L.RegVar("NumberPad", new LuaCSFunction(UnityEngine_TouchScreenKeyboardTypeWrap.get_NumberPad), null);
		L.RegVar("PhonePad", new LuaCSFunction(UnityEngine_TouchScreenKeyboardTypeWrap.get_PhonePad), null);
		L.RegVar("NamePhonePad", new LuaCSFunction(UnityEngine_TouchScreenKeyboardTypeWrap.get_NamePhonePad), null);
		L.RegVar("EmailAddress", new LuaCSFunction(UnityEngine_TouchScreenKeyboardTypeWrap.get_EmailAddress), null);
		L.RegVar("NintendoNetworkAccount", new LuaCSFunction(UnityEngine_TouchScreenKeyboardTypeWrap.get_NintendoNetworkAccount), null);
		L.RegVar("Social", new LuaCSFunction(UnityEngine_TouchScreenKeyboardTypeWrap.get_Social), null);
		L.RegVar("Search", new LuaCSFunction(UnityEngine_TouchScreenKeyboardTypeWrap.get_Search), null);
		L.RegVar("DecimalPad", new LuaCSFunction(UnityEngine_TouchScreenKeyboardTypeWrap.get_DecimalPad), null);
		L.RegVar("OneTimeCode", new LuaCSFunction(UnityEngine_TouchScreenKeyboardTypeWrap.get_OneTimeCode), null);
		// Closes the enum table. Later registrations on this LuaState no longer add to it.
		L.EndEnum();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as callable from native code. Ahead-of-time
	/// builds need this because Lua invokes the getter through a native function pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Default(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TouchScreenKeyboardType.Default);
		// Returning 1 tells Lua that exactly one value, the enum just pushed, is the result.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ASCIICapable(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TouchScreenKeyboardType.ASCIICapable);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NumbersAndPunctuation(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TouchScreenKeyboardType.NumbersAndPunctuation);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_URL(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TouchScreenKeyboardType.URL);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NumberPad(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TouchScreenKeyboardType.NumberPad);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PhonePad(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TouchScreenKeyboardType.PhonePad);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NamePhonePad(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TouchScreenKeyboardType.NamePhonePad);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EmailAddress(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TouchScreenKeyboardType.EmailAddress);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NintendoNetworkAccount(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TouchScreenKeyboardType.NintendoNetworkAccount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Social(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TouchScreenKeyboardType.Social);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Search(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TouchScreenKeyboardType.Search);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DecimalPad(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TouchScreenKeyboardType.DecimalPad);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OneTimeCode(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TouchScreenKeyboardType.OneTimeCode);
		return 1;
	}
}
