namespace LuaFramework
{
    /// <summary>
    /// 线程管理器（只由绑定代码注册）
    /// </summary>
    public class ThreadManager : Manager
    {
    }
}
