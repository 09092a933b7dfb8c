/// <summary>
/// 消息接口：命令从这里读取消息名和消息体
/// </summary>
public interface IMessage
{
    string Name { get; }

    object Body { get; }
}
