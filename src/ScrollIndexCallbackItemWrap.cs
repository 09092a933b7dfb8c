/*
 * Lets Lua drive ScrollIndexCallbackItem components. Register publishes seven methods, equality,
 * string conversion and four read/write fields as one class table based on MonoBehaviour. Each
 * method callback checks the exact argument count and takes the component from slot 1. It then
 * converts the remaining Lua values to int, float or bool and forwards them, returning 0 because
 * none of them push a result. Field getters and setters skip the count check and read the receiver
 * without a type check, so a nil receiver is reported with a field-specific message. Every
 * exception is caught and sent on to Lua as an error through toluaL_exception.
 */
using System;
using LuaInterface;

// Lua binding of ScrollIndexCallbackItem: 7 methods, 4 fields/properties.
public class ScrollIndexCallbackItemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ScrollIndexCallbackItem), typeof(UnityEngine.MonoBehaviour), null);
		// Awake is exposed like any other method, so Lua can run it again on an existing
		// component.
		L.RegFunction("Awake", new LuaCSFunction(ScrollIndexCallbackItemWrap.Awake));
		L.RegFunction("setItemReset", new LuaCSFunction(ScrollIndexCallbackItemWrap.setItemReset));
		L.RegFunction("ScrollCellIndex", new LuaCSFunction(ScrollIndexCallbackItemWrap.ScrollCellIndex));
		L.RegFunction("setElementHeight", new LuaCSFunction(ScrollIndexCallbackItemWrap.setElementHeight));
		L.RegFunction("setElementWidth", new LuaCSFunction(ScrollIndexCallbackItemWrap.setElementWidth));
		L.RegFunction("setReset", new LuaCSFunction(ScrollIndexCallbackItemWrap.setReset));
		L.RegFunction("setElementSize", new LuaCSFunction(ScrollIndexCallbackItemWrap.setElementSize));
		L.RegFunction("__eq", new LuaCSFunction(ScrollIndexCallbackItemWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// luaName and luaFunctionName are plain string fields; their getters push them with
		// lua_pushstring.
		L.RegVar("luaName", new LuaCSFunction(ScrollIndexCallbackItemWrap.get_luaName), new LuaCSFunction(ScrollIndexCallbackItemWrap.set_luaName));
		L.RegVar("luaFunctionName", new LuaCSFunction(ScrollIndexCallbackItemWrap.get_luaFunctionName), new LuaCSFunction(ScrollIndexCallbackItemWrap.set_luaFunctionName));
		L.RegVar("go", new LuaCSFunction(ScrollIndexCallbackItemWrap.get_go), new LuaCSFunction(ScrollIndexCallbackItemWrap.set_go));
		L.RegVar("element", new LuaCSFunction(ScrollIndexCallbackItemWrap.get_element), new LuaCSFunction(ScrollIndexCallbackItemWrap.set_element));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Awake(IntPtr L)
	{
		int result;
		try
		{
			// Only the receiver is expected; a dot call instead of a colon call leaves zero
			// arguments and fails this check.
			ToLua.CheckArgsCount(L, 1);
			ScrollIndexCallbackItem scrollIndexCallbackItem = (ScrollIndexCallbackItem)ToLua.CheckObject<ScrollIndexCallbackItem>(L, 1);
			scrollIndexCallbackItem.Awake();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setItemReset(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ScrollIndexCallbackItem scrollIndexCallbackItem = (ScrollIndexCallbackItem)ToLua.CheckObject<ScrollIndexCallbackItem>(L, 1);
			scrollIndexCallbackItem.setItemReset();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ScrollCellIndex(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ScrollIndexCallbackItem scrollIndexCallbackItem = (ScrollIndexCallbackItem)ToLua.CheckObject<ScrollIndexCallbackItem>(L, 1);
			// luaL_checknumber returns a double and the cast truncates toward zero: 4.9 becomes 4
			// and -2.5 becomes -2. A value that is not a number raises a Lua error.
			int idx = (int)LuaDLL.luaL_checknumber(L, 2);
			scrollIndexCallbackItem.ScrollCellIndex(idx);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setElementHeight(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ScrollIndexCallbackItem scrollIndexCallbackItem = (ScrollIndexCallbackItem)ToLua.CheckObject<ScrollIndexCallbackItem>(L, 1);
			// The Lua number is a double, and narrowing it to float keeps only about seven
			// significant digits.
			float _height = (float)LuaDLL.luaL_checknumber(L, 2);
			scrollIndexCallbackItem.setElementHeight(_height);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setElementWidth(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ScrollIndexCallbackItem scrollIndexCallbackItem = (ScrollIndexCallbackItem)ToLua.CheckObject<ScrollIndexCallbackItem>(L, 1);
			float _width = (float)LuaDLL.luaL_checknumber(L, 2);
			scrollIndexCallbackItem.setElementWidth(_width);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setReset(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ScrollIndexCallbackItem scrollIndexCallbackItem = (ScrollIndexCallbackItem)ToLua.CheckObject<ScrollIndexCallbackItem>(L, 1);
			// Slot 2 must hold a Lua boolean; luaL_checkboolean raises a Lua error otherwise.
			bool _is = LuaDLL.luaL_checkboolean(L, 2);
			scrollIndexCallbackItem.setReset(_is);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setElementSize(IntPtr L)
	{
		int result;
		try
		{
			// Three slots in a fixed order: receiver, width, height. For example,
			// item:setElementSize(120, 40) passes 120 as _width and 40 as _height.
			ToLua.CheckArgsCount(L, 3);
			ScrollIndexCallbackItem scrollIndexCallbackItem = (ScrollIndexCallbackItem)ToLua.CheckObject<ScrollIndexCallbackItem>(L, 1);
			float _width = (float)LuaDLL.luaL_checknumber(L, 2);
			// Both numbers are converted before the call, so a bad height aborts without applying
			// the width either.
			float _height = (float)LuaDLL.luaL_checknumber(L, 3);
			scrollIndexCallbackItem.setElementSize(_width, _height);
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
			// The casts throw if either side is not a Unity object, which the catch reports as a
			// Lua error.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used, so a destroyed component equals nil.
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
	private static int get_luaName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// A nil receiver gives null without throwing, and the cast of null also succeeds. The
			// failure surfaces at the field read as a NullReferenceException, which the catch
			// reports with the message naming luaName.
			obj = ToLua.ToObject(L, 1);
			ScrollIndexCallbackItem scrollIndexCallbackItem = (ScrollIndexCallbackItem)obj;
			string luaName = scrollIndexCallbackItem.luaName;
			LuaDLL.lua_pushstring(L, luaName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index luaName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_luaFunctionName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ScrollIndexCallbackItem scrollIndexCallbackItem = (ScrollIndexCallbackItem)obj;
			string luaFunctionName = scrollIndexCallbackItem.luaFunctionName;
			LuaDLL.lua_pushstring(L, luaFunctionName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index luaFunctionName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_go(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ScrollIndexCallbackItem scrollIndexCallbackItem = (ScrollIndexCallbackItem)obj;
			UnityEngine.GameObject go = scrollIndexCallbackItem.go;
			// PushSealed fits because GameObject cannot be subclassed.
			ToLua.PushSealed<UnityEngine.GameObject>(L, go);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index go on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_element(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ScrollIndexCallbackItem scrollIndexCallbackItem = (ScrollIndexCallbackItem)obj;
			UnityEngine.UI.LayoutElement element = scrollIndexCallbackItem.element;
			// Plain Push rather than PushSealed: LayoutElement can be subclassed, so the object's
			// actual runtime type matters when it is wrapped.
			ToLua.Push(L, element);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index element on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_luaName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ScrollIndexCallbackItem scrollIndexCallbackItem = (ScrollIndexCallbackItem)obj;
			// The new value comes from slot 2; slot 1 is the component being changed.
			string luaName = ToLua.CheckString(L, 2);
			scrollIndexCallbackItem.luaName = luaName;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index luaName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_luaFunctionName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ScrollIndexCallbackItem scrollIndexCallbackItem = (ScrollIndexCallbackItem)obj;
			string luaFunctionName = ToLua.CheckString(L, 2);
			scrollIndexCallbackItem.luaFunctionName = luaFunctionName;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index luaFunctionName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_go(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ScrollIndexCallbackItem scrollIndexCallbackItem = (ScrollIndexCallbackItem)obj;
			// CheckObject with an explicit Type rejects a value that is not a GameObject before
			// the field is assigned.
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			scrollIndexCallbackItem.go = go;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index go on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_element(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ScrollIndexCallbackItem scrollIndexCallbackItem = (ScrollIndexCallbackItem)obj;
			// The generic CheckObject form checks the type the same way as in set_go.
			UnityEngine.UI.LayoutElement element = (UnityEngine.UI.LayoutElement)ToLua.CheckObject<UnityEngine.UI.LayoutElement>(L, 2);
			scrollIndexCallbackItem.element = element;
			result = 0;
		}
		catch (Exception e)
		{
			// The nil-value message is used only when obj is null; otherwise toluaL_exception
			// reports the caught exception itself.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index element on a nil value");
		}
		return result;
	}
}
