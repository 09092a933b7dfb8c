/*
 * Signature for a C# function called with a raw Lua state pointer, returning an int.
 */
using System;

namespace LuaInterface
{
	public delegate int LuaCSFunction(IntPtr luaState);
}
