namespace LuaFramework
{
    /// <summary>
    /// 计时器管理器（只由绑定代码注册）
    /// </summary>
    public class TimerManager : Manager
    {
    }
}
