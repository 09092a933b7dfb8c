/// <summary>
/// 命令接口
/// </summary>
public interface ICommand
{
    /// <summary>
    /// 命令执行
    /// </summary>
    /// <param name="message">消息体</param>
    void Execute(IMessage message);
}
