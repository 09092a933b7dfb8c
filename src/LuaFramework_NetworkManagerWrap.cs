/*
 * Lets Lua drive NetworkManager. Scripts can initialize and unload it, call its methods by name,
 * open and close a connection and a chat connection, read their client counts, and send ByteBuffer
 * messages over either one. Every instance method expects self at stack index 1, so Lua uses colon
 * syntax. AddEvent is the exception: it is bound as a static function that takes an event number
 * and a buffer, with no self. Each callback pushes at most one result and returns that count, and
 * any C# exception becomes a Lua error.
 */
using System;
using LuaInterface;

// Lua binding of LuaFramework.NetworkManager: 12 methods.
public class LuaFramework_NetworkManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.NetworkManager), typeof(Manager), null);
		// The names registered here are what Lua sees, so getClientCount and getChatClientCount
		// keep their lower-case spelling.
		L.RegFunction("OnInit", new LuaCSFunction(LuaFramework_NetworkManagerWrap.OnInit));
		L.RegFunction("Unload", new LuaCSFunction(LuaFramework_NetworkManagerWrap.Unload));
		L.RegFunction("CallMethod", new LuaCSFunction(LuaFramework_NetworkManagerWrap.CallMethod));
		L.RegFunction("AddEvent", new LuaCSFunction(LuaFramework_NetworkManagerWrap.AddEvent));
		L.RegFunction("SendConnect", new LuaCSFunction(LuaFramework_NetworkManagerWrap.SendConnect));
		L.RegFunction("DisConnect", new LuaCSFunction(LuaFramework_NetworkManagerWrap.DisConnect));
		L.RegFunction("SendChatConnect", new LuaCSFunction(LuaFramework_NetworkManagerWrap.SendChatConnect));
		L.RegFunction("DisChatConnect", new LuaCSFunction(LuaFramework_NetworkManagerWrap.DisChatConnect));
		L.RegFunction("getClientCount", new LuaCSFunction(LuaFramework_NetworkManagerWrap.getClientCount));
		L.RegFunction("getChatClientCount", new LuaCSFunction(LuaFramework_NetworkManagerWrap.getChatClientCount));
		L.RegFunction("SendMessage", new LuaCSFunction(LuaFramework_NetworkManagerWrap.SendMessage));
		L.RegFunction("SendChatMessage", new LuaCSFunction(LuaFramework_NetworkManagerWrap.SendChatMessage));
		L.RegFunction("__eq", new LuaCSFunction(LuaFramework_NetworkManagerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnInit(IntPtr L)
	{
		int result;
		try
		{
			// The only argument is the manager itself, so nm:OnInit() is the only accepted form.
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.NetworkManager networkManager = (LuaFramework.NetworkManager)ToLua.CheckObject<LuaFramework.NetworkManager>(L, 1);
			networkManager.OnInit();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Unload(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.NetworkManager networkManager = (LuaFramework.NetworkManager)ToLua.CheckObject<LuaFramework.NetworkManager>(L, 1);
			networkManager.Unload();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallMethod(IntPtr L)
	{
		int result;
		try
		{
			// The count is checked by hand because the number of extra arguments varies;
			// everything beyond self and the method name is passed through.
			int num = LuaDLL.lua_gettop(L);
			if (num >= 2)
			{
				LuaFramework.NetworkManager networkManager = (LuaFramework.NetworkManager)ToLua.CheckObject<LuaFramework.NetworkManager>(L, 1);
				string func = ToLua.CheckString(L, 2);
				object[] args = new object[num - 2];
				// Stack index i + 3 fills slot i. A call nm:CallMethod("f", a, b) has 4 values, so
				// a and b land in args[0] and args[1].
				for (int i = 0; i < args.Length; i++) args[i] = ToLua.ToObject(L, i + 3);
				object[] o = networkManager.CallMethod(func, args);
				ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				// This is reached when self or the method name is absent, and luaL_throw raises
				// the message as a Lua error.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.NetworkManager.CallMethod");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddEvent(IntPtr L)
	{
		int result;
		try
		{
			// This takes two arguments and no self, because AddEvent is static. Lua calls it with
			// dot syntax; a colon call would supply three values and fail here.
			ToLua.CheckArgsCount(L, 2);
			// luaL_checknumber rejects non-numbers with a Lua error, and the cast to int drops any
			// fraction toward zero, so 3.7 becomes 3.
			int _event = (int)LuaDLL.luaL_checknumber(L, 1);
			// The second argument must be a ByteBuffer already wrapped for Lua, or CheckObject
			// raises a type error.
			LuaFramework.ByteBuffer data = (LuaFramework.ByteBuffer)ToLua.CheckObject<LuaFramework.ByteBuffer>(L, 2);
			LuaFramework.NetworkManager.AddEvent(_event, data);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendConnect(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.NetworkManager networkManager = (LuaFramework.NetworkManager)ToLua.CheckObject<LuaFramework.NetworkManager>(L, 1);
			// Only self is passed; Lua supplies nothing else for the connection.
			networkManager.SendConnect();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DisConnect(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.NetworkManager networkManager = (LuaFramework.NetworkManager)ToLua.CheckObject<LuaFramework.NetworkManager>(L, 1);
			networkManager.DisConnect();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendChatConnect(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.NetworkManager networkManager = (LuaFramework.NetworkManager)ToLua.CheckObject<LuaFramework.NetworkManager>(L, 1);
			networkManager.SendChatConnect();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DisChatConnect(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.NetworkManager networkManager = (LuaFramework.NetworkManager)ToLua.CheckObject<LuaFramework.NetworkManager>(L, 1);
			networkManager.DisChatConnect();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getClientCount(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.NetworkManager networkManager = (LuaFramework.NetworkManager)ToLua.CheckObject<LuaFramework.NetworkManager>(L, 1);
			int o = networkManager.getClientCount();
			// The count is pushed as a Lua integer, and returning 1 makes it the call's single
			// result.
			LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getChatClientCount(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.NetworkManager networkManager = (LuaFramework.NetworkManager)ToLua.CheckObject<LuaFramework.NetworkManager>(L, 1);
			int o = networkManager.getChatClientCount();
			LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendMessage(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.NetworkManager networkManager = (LuaFramework.NetworkManager)ToLua.CheckObject<LuaFramework.NetworkManager>(L, 1);
			// SendMessage and SendChatMessage run the same ByteBuffer check and differ only in
			// which C# method receives the buffer.
			LuaFramework.ByteBuffer buffer = (LuaFramework.ByteBuffer)ToLua.CheckObject<LuaFramework.ByteBuffer>(L, 2);
			networkManager.SendMessage(buffer);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendChatMessage(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.NetworkManager networkManager = (LuaFramework.NetworkManager)ToLua.CheckObject<LuaFramework.NetworkManager>(L, 1);
			LuaFramework.ByteBuffer buffer = (LuaFramework.ByteBuffer)ToLua.CheckObject<LuaFramework.ByteBuffer>(L, 2);
			networkManager.SendChatMessage(buffer);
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
			// Comparison goes through UnityEngine.Object, so a destroyed manager and nil compare
			// equal. A value that is not a UnityEngine.Object makes the cast throw, which becomes
			// a Lua error.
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
}
