/// <summary>
/// 视图接口
/// </summary>
public interface IView
{
    /// <summary>
    /// Takes the same IMessage type that ICommand.Execute receives.
    /// </summary>
    void OnMessage(IMessage message);
}
