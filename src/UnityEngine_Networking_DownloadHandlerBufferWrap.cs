/*
 * Registers UnityEngine.Networking.DownloadHandlerBuffer with Lua under DownloadHandler, adding
 * only the shared __tostring converter.
 */
using System;
using LuaInterface;

public class UnityEngine_Networking_DownloadHandlerBufferWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Networking.DownloadHandlerBuffer), typeof(UnityEngine.Networking.DownloadHandler));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
