namespace LuaFramework
{
    /// <summary>
    /// 挂在 Lua 面板上的组件（PanelManager.CreatePanel 添加）
    /// </summary>
    public class LuaBehaviour : View
    {
    }
}
