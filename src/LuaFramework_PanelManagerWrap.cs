/*
 * Binds PanelManager so Lua can create panels from abname and name, close them by name, and
 * capture a RectTransform region of the screen. CreatePanel is overloaded in C#, so its callback
 * picks the overload from the number of stack values. The other methods have fixed counts, checked
 * with CheckArgsCount. None of them push results, so any output reaches Lua only through a
 * LuaFunction argument where one is taken.
 */
using System;
using LuaInterface;

// Lua binding of LuaFramework.PanelManager: 4 methods.
public class LuaFramework_PanelManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.PanelManager), typeof(Manager), null);
		L.RegFunction("CreatePanel", new LuaCSFunction(LuaFramework_PanelManagerWrap.CreatePanel));
		L.RegFunction("ClosePanel", new LuaCSFunction(LuaFramework_PanelManagerWrap.ClosePanel));
		L.RegFunction("CaptureScreen", new LuaCSFunction(LuaFramework_PanelManagerWrap.CaptureScreen));
		L.RegFunction("CaptureScreenUI", new LuaCSFunction(LuaFramework_PanelManagerWrap.CaptureScreenUI));
		L.RegFunction("__eq", new LuaCSFunction(LuaFramework_PanelManagerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreatePanel(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Three values (self, abname, name) select the overload without a callback, as in
			// pm:CreatePanel(a, n).
			if (num == 3)
			{
				LuaFramework.PanelManager panelManager = (LuaFramework.PanelManager)ToLua.CheckObject<LuaFramework.PanelManager>(L, 1);
				string abname = ToLua.CheckString(L, 2);
				string name = ToLua.CheckString(L, 3);
				panelManager.CreatePanel(abname, name);
				result = 0;
			}
			else if (num == 4)
			{
				LuaFramework.PanelManager panelManager = (LuaFramework.PanelManager)ToLua.CheckObject<LuaFramework.PanelManager>(L, 1);
				string abname = ToLua.CheckString(L, 2);
				string name = ToLua.CheckString(L, 3);
				LuaFunction func = ToLua.CheckLuaFunction(L, 4);
				panelManager.CreatePanel(abname, name, func);
				result = 0;
			}
			else
			{
				// Any other count, such as a call with two values, matches neither overload and
				// raises this message as a Lua error.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.PanelManager.CreatePanel");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClosePanel(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.PanelManager panelManager = (LuaFramework.PanelManager)ToLua.CheckObject<LuaFramework.PanelManager>(L, 1);
			string name = ToLua.CheckString(L, 2);
			panelManager.ClosePanel(name);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CaptureScreen(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			LuaFramework.PanelManager panelManager = (LuaFramework.PanelManager)ToLua.CheckObject<LuaFramework.PanelManager>(L, 1);
			// The RectTransform is read with the non-generic CheckObject and an explicit type; a
			// wrong type at index 2 raises a Lua error.
			UnityEngine.RectTransform rect = (UnityEngine.RectTransform)ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			LuaFunction fun = ToLua.CheckLuaFunction(L, 3);
			panelManager.CaptureScreen(rect, fun);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CaptureScreenUI(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			LuaFramework.PanelManager panelManager = (LuaFramework.PanelManager)ToLua.CheckObject<LuaFramework.PanelManager>(L, 1);
			UnityEngine.RectTransform rect = (UnityEngine.RectTransform)ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			// CaptureScreenUI differs from CaptureScreen only by the file path at index 3, which
			// moves the function to index 4.
			string filepath = ToLua.CheckString(L, 3);
			LuaFunction fun = ToLua.CheckLuaFunction(L, 4);
			panelManager.CaptureScreenUI(rect, filepath, fun);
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
			// Unity's equality for UnityEngine.Object treats a destroyed panel manager as equal to
			// nil.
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
