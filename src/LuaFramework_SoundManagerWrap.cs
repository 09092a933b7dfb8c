/*
 * Exposes the members of LuaFramework.SoundManager to Lua scripts through ToLua. Register declares
 * the class, with Manager as its base, and maps each Lua name to one static callback. Each
 * callback reads its arguments from the Lua stack, with the SoundManager instance in slot 1. It
 * calls the matching C# member, pushes any result, and returns how many values it left for Lua.
 * Any exception is turned into a Lua error rather than crossing the native boundary. BeginClass
 * and EndClass must enclose every RegFunction and RegVar call made here.
 */
using System;
using LuaInterface;
using UnityEngine;

public class LuaFramework_SoundManagerWrap
{
	public static void Register(LuaState L)
	{
		// The null third argument means no base-type metatable hook is supplied, so Lua lookups
		// fall back to the Manager registration for inherited members.
		L.BeginClass(typeof(global::LuaFramework.SoundManager), typeof(global::Manager), null);
		L.RegFunction("StopEffectAudio", new LuaCSFunction(LuaFramework_SoundManagerWrap.StopEffectAudio));
		L.RegFunction("InitSoundMgr", new LuaCSFunction(LuaFramework_SoundManagerWrap.InitSoundMgr));
		L.RegFunction("CanPlayBackSound", new LuaCSFunction(LuaFramework_SoundManagerWrap.CanPlayBackSound));
		L.RegFunction("CanPlaySoundEffect", new LuaCSFunction(LuaFramework_SoundManagerWrap.CanPlaySoundEffect));
		L.RegFunction("PlayBgSound", new LuaCSFunction(LuaFramework_SoundManagerWrap.PlayBgSound));
		L.RegFunction("StopBackSound", new LuaCSFunction(LuaFramework_SoundManagerWrap.StopBackSound));
		L.RegFunction("PlayEffectSound", new LuaCSFunction(LuaFramework_SoundManagerWrap.PlayEffectSound));
		L.RegFunction("ExitSound", new LuaCSFunction(LuaFramework_SoundManagerWrap.ExitSound));
		L.RegFunction("HRecharge", new LuaCSFunction(LuaFramework_SoundManagerWrap.HRecharge));
		L.RegFunction("HandheldVibrate", new LuaCSFunction(LuaFramework_SoundManagerWrap.HandheldVibrate));
		// Maps Lua's == operator on two SoundManager userdata to op_Equality below, instead of
		// leaving it as raw userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(LuaFramework_SoundManagerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// A null setter makes Bg_audio and Effect_audio read-only from Lua; assigning to them
		// raises an error on the Lua side.
		L.RegVar("Bg_audio", new LuaCSFunction(LuaFramework_SoundManagerWrap.get_Bg_audio), null);
		L.RegVar("Effect_audio", new LuaCSFunction(LuaFramework_SoundManagerWrap.get_Effect_audio), null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets this static method be handed to native Lua code as a callback on AOT
	/// platforms such as IL2CPP.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopEffectAudio(IntPtr L)
	{
		int result;
		try
		{
			// A count of 1 means only the instance, which is what a Lua colon call like
			// mgr:StopEffectAudio() passes.
			ToLua.CheckArgsCount(L, 1);
			global::LuaFramework.SoundManager soundManager = (global::LuaFramework.SoundManager)ToLua.CheckObject<global::LuaFramework.SoundManager>(L, 1);
			soundManager.StopEffectAudio();
			// Returning 0 tells Lua the call produced no return values.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitSoundMgr(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::LuaFramework.SoundManager soundManager = (global::LuaFramework.SoundManager)ToLua.CheckObject<global::LuaFramework.SoundManager>(L, 1);
			soundManager.InitSoundMgr();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CanPlayBackSound(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::LuaFramework.SoundManager soundManager = (global::LuaFramework.SoundManager)ToLua.CheckObject<global::LuaFramework.SoundManager>(L, 1);
			bool o = soundManager.CanPlayBackSound();
			LuaDLL.lua_pushboolean(L, o);
			// One boolean was pushed, so Lua receives exactly one return value.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CanPlaySoundEffect(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::LuaFramework.SoundManager soundManager = (global::LuaFramework.SoundManager)ToLua.CheckObject<global::LuaFramework.SoundManager>(L, 1);
			bool o = soundManager.CanPlaySoundEffect();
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
	private static int PlayBgSound(IntPtr L)
	{
		int result;
		try
		{
			// Two stack slots are required: the instance and the clip name, as in
			// mgr:PlayBgSound("bgm").
			ToLua.CheckArgsCount(L, 2);
			global::LuaFramework.SoundManager soundManager = (global::LuaFramework.SoundManager)ToLua.CheckObject<global::LuaFramework.SoundManager>(L, 1);
			string name = ToLua.CheckString(L, 2);
			soundManager.PlayBgSound(name);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopBackSound(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::LuaFramework.SoundManager soundManager = (global::LuaFramework.SoundManager)ToLua.CheckObject<global::LuaFramework.SoundManager>(L, 1);
			soundManager.StopBackSound();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayEffectSound(IntPtr L)
	{
		int result;
		try
		{
			// The overload is chosen by stack height. For example, mgr:PlayEffectSound("click")
			// gives 2 (self plus name) and passes a null callback. mgr:PlayEffectSound("click",
			// fn) gives 3 and forwards fn as a LuaFunction.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				global::LuaFramework.SoundManager soundManager = (global::LuaFramework.SoundManager)ToLua.CheckObject<global::LuaFramework.SoundManager>(L, 1);
				string name = ToLua.CheckString(L, 2);
				soundManager.PlayEffectSound(name, null);
				result = 0;
			}
			else if (num == 3)
			{
				global::LuaFramework.SoundManager soundManager = (global::LuaFramework.SoundManager)ToLua.CheckObject<global::LuaFramework.SoundManager>(L, 1);
				string name = ToLua.CheckString(L, 2);
				LuaFunction luaFunc = ToLua.CheckLuaFunction(L, 3);
				soundManager.PlayEffectSound(name, luaFunc);
				result = 0;
			}
			else
			{
				// Any other argument count, such as calling with the name missing, is reported as
				// a Lua error with this message.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.SoundManager.PlayEffectSound");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ExitSound(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::LuaFramework.SoundManager soundManager = (global::LuaFramework.SoundManager)ToLua.CheckObject<global::LuaFramework.SoundManager>(L, 1);
			// CheckObject with an explicit type rejects anything that is not an AudioSource
			// userdata.
			AudioSource curSource = (AudioSource)ToLua.CheckObject(L, 2, typeof(AudioSource));
			soundManager.ExitSound(curSource);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HRecharge(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::LuaFramework.SoundManager soundManager = (global::LuaFramework.SoundManager)ToLua.CheckObject<global::LuaFramework.SoundManager>(L, 1);
			string param = ToLua.CheckString(L, 2);
			soundManager.HRecharge(param);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HandheldVibrate(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::LuaFramework.SoundManager soundManager = (global::LuaFramework.SoundManager)ToLua.CheckObject<global::LuaFramework.SoundManager>(L, 1);
			soundManager.HandheldVibrate();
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
			// ToObject performs no type check, so a non-Unity object in either slot makes the cast
			// throw. That exception is reported through the catch below.
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, under which a destroyed object
			// compares equal to null. Two references to the same live object compare equal.
			bool o = x == y;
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
	private static int get_Bg_audio(IntPtr L)
	{
		int result;
		// obj is declared outside the try so the catch can pass it to toluaL_exception. That lets
		// the error message distinguish a nil receiver from another failure.
		object obj = null;
		try
		{
			// No type check happens here. A nil or wrongly typed receiver makes the cast on the
			// next line throw, and that ends up as the "nil value" error below.
			obj = ToLua.ToObject(L, 1);
			AudioSource bg_audio = ((global::LuaFramework.SoundManager)obj).Bg_audio;
			// PushSealed pushes the AudioSource using the metatable of its exact type, because
			// AudioSource cannot have subclasses.
			ToLua.PushSealed<AudioSource>(L, bg_audio);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Bg_audio on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Effect_audio(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			// Follows the same pattern as get_Bg_audio: the receiver is read without a check and
			// the cast reports a bad one.
			obj = ToLua.ToObject(L, 1);
			AudioSource effect_audio = ((global::LuaFramework.SoundManager)obj).Effect_audio;
			ToLua.PushSealed<AudioSource>(L, effect_audio);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Effect_audio on a nil value");
		}
		return result;
	}
}
