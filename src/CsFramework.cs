namespace CsFramework
{
    /// <summary>
    /// SDKManager 引用了 CsFramework 命名空间；这里不声明会与 LuaInterface 同名的类型（如 Debugger）。
    /// </summary>
    internal class CsFrameworkMarker
    {
    }
}
