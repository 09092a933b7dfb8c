/*
 * Owns a single LuaState: InitStart creates, binds and starts it with the data directory's lua
 * folder as the search path, DoFile and CallFunction run code in it, and Close disposes it.
 * Util.CallMethod reaches Lua through CallFunction, which returns null instead of throwing when
 * nothing can be called.
 */
using LuaInterface;
using UnityEngine;

namespace LuaFramework
{
    /// <summary>
    /// Lua 虚拟机管理器：脚本从 Util.DataPath + "lua/" 加载
    /// </summary>
    public class LuaManager : Manager
    {
        private LuaState lua;

        public void InitStart()
        {
            // Closing first lets InitStart run again without leaving the earlier state undisposed.
            Close();
            lua = new LuaState();
            lua.AddSearchPath(Util.DataPath + "lua/");
            LuaBinder.Bind(lua);
            DelegateFactory.Register();
            lua.Start();
        }

        public void DoFile(string filename)
        {
            // This needs InitStart first, because lua is null before it and after Close.
            lua.DoFile(filename);
        }

        /// <summary>
        /// 调用 Lua 函数（如 "Network.OnSocket"），返回它的结果；Lua 未启动或函数不存在时返回 null。
        /// </summary>
        public object[] CallFunction(string funcName, params object[] args)
        {
            if (lua == null)
            {
                Debug.LogWarning("Lua not started, cannot call " + funcName);
                return null;
            }
            LuaFunction func = lua.GetFunction(funcName, false);
            if (func == null)
            {
                Debug.LogWarning("Lua function not found: " + funcName);
                return null;
            }
            return func.LazyCall(args);
        }

        public void Close()
        {
            if (lua != null)
            {
                lua.Dispose();
                lua = null;
            }
        }
    }
}
