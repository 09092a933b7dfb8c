/// <summary>
/// AppFacade.SendMessageCommand 交给命令的消息
/// </summary>
public class Message : IMessage
{
    /// <summary>
    /// Name and Body have private setters and are assigned only here, so neither reference is
    /// reassigned after construction.
    /// </summary>
    public Message(string name, object body)
    {
        Name = name;
        Body = body;
    }

    public string Name { get; private set; }

    public object Body { get; private set; }
}
