/*
 * Signature for a hook given a raw Lua state and a Lua_Debug record by reference.
 */
using System;

namespace LuaInterface
{
	public delegate void LuaHookFunc(IntPtr L, ref Lua_Debug ar);
}
