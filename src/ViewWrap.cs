/*
 * Exposes View to Lua as a subclass of Base with an OnMessage method plus __eq and __tostring;
 * each callback reads its arguments from the Lua stack and returns how many results it pushed.
 */
using System;
using LuaInterface;

// Lua binding of View: 1 method.
public class ViewWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(View), typeof(Base), null);
		L.RegFunction("OnMessage", new LuaCSFunction(ViewWrap.OnMessage));
		L.RegFunction("__eq", new LuaCSFunction(ViewWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnMessage(IntPtr L)
	{
		int result;
		try
		{
			// Lua must pass the View first, as with a colon call view:OnMessage(msg), and the
			// IMessage second; nothing is pushed back, so 0 is returned.
			ToLua.CheckArgsCount(L, 2);
			View view = (View)ToLua.CheckObject<View>(L, 1);
			IMessage message = (IMessage)ToLua.CheckObject<IMessage>(L, 2);
			view.OnMessage(message);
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
