/*
 * Lua hook events and their masks; each mask shifts 1 by its event's index, giving 1, 2, 4 and 8.
 */
namespace LuaInterface
{
	public enum LuaHookFlag
	{
		LUA_HOOKCALL,
		LUA_HOOKRET,
		LUA_HOOKLINE,
		LUA_HOOKCOUNT,
		LUA_HOOKTAILRET
	}
	
	public enum LuaMask
	{
		LUA_MASKCALL = 1 << (int)LuaHookFlag.LUA_HOOKCALL,
		LUA_MASKRET = 1 << (int)LuaHookFlag.LUA_HOOKRET,
		LUA_MASKLINE = 1 << (int)LuaHookFlag.LUA_HOOKLINE,
		LUA_MASKCOUNT = 1 << (int)LuaHookFlag.LUA_HOOKCOUNT
	}
}
