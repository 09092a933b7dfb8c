/*
 * Exposes LuaFramework.ByteBuffer to Lua scripts through the tolua binding layer. Register
 * declares the class and maps each Lua-visible name to a static callback, and every callback
 * follows the same pattern. It validates the Lua argument count, takes the buffer from stack slot
 * 1 and any value from slot 2, and calls the matching ByteBuffer member. It then pushes any result
 * and returns how many values it left on the Lua stack. Any C# exception thrown along the way is
 * caught and turned into a Lua error by toluaL_exception, so no exception crosses back into the
 * native Lua side.
 */
using System;
using LuaInterface;

// Lua binding of LuaFramework.ByteBuffer: 19 methods.
public class LuaFramework_ByteBufferWrap
{
	public static void Register(LuaState L)
	{
		// The class is registered with System.Object as its base. Every RegFunction call until
		// EndClass adds to this class's table, so the order BeginClass, then registrations, then
		// EndClass is required.
		L.BeginClass(typeof(LuaFramework.ByteBuffer), typeof(System.Object), null);
		L.RegFunction("Close", new LuaCSFunction(LuaFramework_ByteBufferWrap.Close));
		L.RegFunction("WriteByte", new LuaCSFunction(LuaFramework_ByteBufferWrap.WriteByte));
		L.RegFunction("WriteInt", new LuaCSFunction(LuaFramework_ByteBufferWrap.WriteInt));
		L.RegFunction("WriteShort", new LuaCSFunction(LuaFramework_ByteBufferWrap.WriteShort));
		L.RegFunction("WriteLong", new LuaCSFunction(LuaFramework_ByteBufferWrap.WriteLong));
		L.RegFunction("WriteFloat", new LuaCSFunction(LuaFramework_ByteBufferWrap.WriteFloat));
		L.RegFunction("WriteDouble", new LuaCSFunction(LuaFramework_ByteBufferWrap.WriteDouble));
		L.RegFunction("WriteString", new LuaCSFunction(LuaFramework_ByteBufferWrap.WriteString));
		L.RegFunction("WriteBytes", new LuaCSFunction(LuaFramework_ByteBufferWrap.WriteBytes));
		L.RegFunction("ReadByte", new LuaCSFunction(LuaFramework_ByteBufferWrap.ReadByte));
		L.RegFunction("ReadInt", new LuaCSFunction(LuaFramework_ByteBufferWrap.ReadInt));
		L.RegFunction("ReadShort", new LuaCSFunction(LuaFramework_ByteBufferWrap.ReadShort));
		L.RegFunction("ReadLong", new LuaCSFunction(LuaFramework_ByteBufferWrap.ReadLong));
		L.RegFunction("ReadFloat", new LuaCSFunction(LuaFramework_ByteBufferWrap.ReadFloat));
		L.RegFunction("ReadDouble", new LuaCSFunction(LuaFramework_ByteBufferWrap.ReadDouble));
		L.RegFunction("ReadString", new LuaCSFunction(LuaFramework_ByteBufferWrap.ReadString));
		L.RegFunction("ReadBytes", new LuaCSFunction(LuaFramework_ByteBufferWrap.ReadBytes));
		L.RegFunction("ToBytes", new LuaCSFunction(LuaFramework_ByteBufferWrap.ToBytes));
		L.RegFunction("Flush", new LuaCSFunction(LuaFramework_ByteBufferWrap.Flush));
		// Scripts build buffers with ByteBuffer.New(...), which lands in
		// _CreateLuaFramework_ByteBuffer rather than in a callback named after the type.
		L.RegFunction("New", new LuaCSFunction(LuaFramework_ByteBufferWrap._CreateLuaFramework_ByteBuffer));
		// Tostring uses the shared ToLua helper instead of a callback in this class. No __eq is
		// registered here, unlike the Unity object wrappers in this document.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback target, so it can be handed to Lua as a
	/// function pointer even on ahead-of-time compiled platforms.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Close(IntPtr L)
	{
		int result;
		try
		{
			// Called as buf:Close(), so the buffer itself is the only argument. Any other count
			// raises a Lua error through the catch block.
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.ByteBuffer byteBuffer = (LuaFramework.ByteBuffer)ToLua.CheckObject<LuaFramework.ByteBuffer>(L, 1);
			byteBuffer.Close();
			// Zero tells Lua that no values are returned.
			result = 0;
		}
		catch (Exception e)
		{
			// The exception becomes a Lua error, and the count returned is whatever
			// toluaL_exception reports.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int WriteByte(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.ByteBuffer byteBuffer = (LuaFramework.ByteBuffer)ToLua.CheckObject<LuaFramework.ByteBuffer>(L, 1);
			// Lua numbers arrive as doubles, and the cast drops any fraction, so 65.9 is written
			// as the byte 65.
			byte v = (byte)LuaDLL.luaL_checknumber(L, 2);
			byteBuffer.WriteByte(v);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int WriteInt(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.ByteBuffer byteBuffer = (LuaFramework.ByteBuffer)ToLua.CheckObject<LuaFramework.ByteBuffer>(L, 1);
			// The same truncation toward zero as in WriteByte applies, so -2.5 is passed as -2.
			int v = (int)LuaDLL.luaL_checknumber(L, 2);
			byteBuffer.WriteInt(v);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int WriteShort(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.ByteBuffer byteBuffer = (LuaFramework.ByteBuffer)ToLua.CheckObject<LuaFramework.ByteBuffer>(L, 1);
			// The value is cast to an unsigned 16-bit short, which matches the ushort that
			// ReadShort returns.
			ushort v = (ushort)LuaDLL.luaL_checknumber(L, 2);
			byteBuffer.WriteShort(v);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int WriteLong(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.ByteBuffer byteBuffer = (LuaFramework.ByteBuffer)ToLua.CheckObject<LuaFramework.ByteBuffer>(L, 1);
			// The long comes from luaL_checkinteger directly, not from a cast of luaL_checknumber
			// like the other integer writers.
			long v = LuaDLL.luaL_checkinteger(L, 2);
			byteBuffer.WriteLong(v);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int WriteFloat(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.ByteBuffer byteBuffer = (LuaFramework.ByteBuffer)ToLua.CheckObject<LuaFramework.ByteBuffer>(L, 1);
			// Narrowing the Lua double to float can lose precision. ReadFloat later hands that
			// float back widened, so 0.1 need not read back as exactly 0.1.
			float v = (float)LuaDLL.luaL_checknumber(L, 2);
			byteBuffer.WriteFloat(v);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int WriteDouble(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.ByteBuffer byteBuffer = (LuaFramework.ByteBuffer)ToLua.CheckObject<LuaFramework.ByteBuffer>(L, 1);
			double v = LuaDLL.luaL_checknumber(L, 2);
			byteBuffer.WriteDouble(v);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int WriteString(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.ByteBuffer byteBuffer = (LuaFramework.ByteBuffer)ToLua.CheckObject<LuaFramework.ByteBuffer>(L, 1);
			string v = ToLua.CheckString(L, 2);
			// The string is handed to ByteBuffer.WriteString unchanged, and its layout in the
			// buffer is decided there. ReadString is the counterpart that returns it.
			byteBuffer.WriteString(v);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int WriteBytes(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.ByteBuffer byteBuffer = (LuaFramework.ByteBuffer)ToLua.CheckObject<LuaFramework.ByteBuffer>(L, 1);
			// Slot 2 must hold a C# byte[] object. It is checked with the Type-based CheckObject
			// overload, not the generic one used for the buffer.
			byte[] v = (byte[])ToLua.CheckObject(L, 2, typeof(byte[]));
			byteBuffer.WriteBytes(v);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReadByte(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.ByteBuffer byteBuffer = (LuaFramework.ByteBuffer)ToLua.CheckObject<LuaFramework.ByteBuffer>(L, 1);
			// Each read callback pushes exactly one value and returns 1. The byte is pushed as a
			// Lua integer.
			byte o = byteBuffer.ReadByte();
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
	private static int ReadInt(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.ByteBuffer byteBuffer = (LuaFramework.ByteBuffer)ToLua.CheckObject<LuaFramework.ByteBuffer>(L, 1);
			int o = byteBuffer.ReadInt();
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
	private static int ReadShort(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.ByteBuffer byteBuffer = (LuaFramework.ByteBuffer)ToLua.CheckObject<LuaFramework.ByteBuffer>(L, 1);
			// The unsigned short is pushed as an integer, so values 0 to 65535 reach Lua without a
			// sign; 65535 does not come back as -1.
			ushort o = byteBuffer.ReadShort();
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
	private static int ReadLong(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.ByteBuffer byteBuffer = (LuaFramework.ByteBuffer)ToLua.CheckObject<LuaFramework.ByteBuffer>(L, 1);
			// The long uses the same integer push as the smaller integer reads.
			long o = byteBuffer.ReadLong();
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
	private static int ReadFloat(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.ByteBuffer byteBuffer = (LuaFramework.ByteBuffer)ToLua.CheckObject<LuaFramework.ByteBuffer>(L, 1);
			// lua_pushnumber widens the float to a Lua double.
			float o = byteBuffer.ReadFloat();
			LuaDLL.lua_pushnumber(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReadDouble(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.ByteBuffer byteBuffer = (LuaFramework.ByteBuffer)ToLua.CheckObject<LuaFramework.ByteBuffer>(L, 1);
			double o = byteBuffer.ReadDouble();
			LuaDLL.lua_pushnumber(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReadString(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.ByteBuffer byteBuffer = (LuaFramework.ByteBuffer)ToLua.CheckObject<LuaFramework.ByteBuffer>(L, 1);
			string o = byteBuffer.ReadString();
			// The value is pushed as a Lua string, so scripts get a native string rather than a
			// wrapped C# object.
			LuaDLL.lua_pushstring(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReadBytes(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.ByteBuffer byteBuffer = (LuaFramework.ByteBuffer)ToLua.CheckObject<LuaFramework.ByteBuffer>(L, 1);
			byte[] o = byteBuffer.ReadBytes();
			// The array goes through the general ToLua.Push overload, not one of the typed LuaDLL
			// pushes used for numbers and strings.
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ToBytes(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.ByteBuffer byteBuffer = (LuaFramework.ByteBuffer)ToLua.CheckObject<LuaFramework.ByteBuffer>(L, 1);
			// ToBytes returns its array the same way ReadBytes does.
			byte[] o = byteBuffer.ToBytes();
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Flush(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.ByteBuffer byteBuffer = (LuaFramework.ByteBuffer)ToLua.CheckObject<LuaFramework.ByteBuffer>(L, 1);
			// Like Close, Flush returns nothing to Lua.
			byteBuffer.Flush();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateLuaFramework_ByteBuffer(IntPtr L)
	{
		int result;
		try
		{
			// The argument count picks the constructor: New() with 0 builds an empty buffer, and
			// New(bytes) with 1 wraps the given byte[]. There is no self slot because New is
			// called on the class, not on an instance.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				LuaFramework.ByteBuffer o = new LuaFramework.ByteBuffer();
				// PushObject wraps the new buffer, so later colon calls from Lua reach the
				// callbacks registered above.
				ToLua.PushObject(L, o);
				result = 1;
			}
			else if (num == 1)
			{
				byte[] data = (byte[])ToLua.CheckObject(L, 1, typeof(byte[]));
				LuaFramework.ByteBuffer o = new LuaFramework.ByteBuffer(data);
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				// Two or more arguments fall through to here and raise a Lua error that names the
				// constructor.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LuaFramework.ByteBuffer.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
