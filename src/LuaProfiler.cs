/// <summary>
/// Lua 性能分析（只由绑定代码注册）
/// </summary>
public class LuaProfiler
{
}
