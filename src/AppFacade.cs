/*
 * Keeps one lazily created facade that owns a single persistent GameObject. Every manager
 * component is attached to that object and registered under a string key, and commands are looked
 * up by message name. StartUp registers the socket command and then adds the managers in a fixed
 * order. GetManager empties the registry whenever the host object has been destroyed, so every
 * lookup returns null until AddManager runs again. SendMessageCommand hands a message to its
 * command, and SocketCommand passes network events on to Lua.
 */
using System.Collections.Generic;
using UnityEngine;
using LuaFramework;

/// <summary>
/// 框架入口：管理器都挂在一个常驻的 GameManager 物体上并按名字登记，命令按消息名登记。
/// </summary>
public class AppFacade
{
    private static AppFacade _instance;

    private GameObject m_GameManager;
    /// <summary>
    /// Keyed by the name given to AddManager, not by the component type.
    /// </summary>
    private readonly Dictionary<string, object> m_Managers = new Dictionary<string, object>();
    private readonly Dictionary<string, ICommand> m_Commands = new Dictionary<string, ICommand>();

    public static AppFacade Instance
    {
        get
        {
            if (_instance == null) _instance = new AppFacade();
            return _instance;
        }
    }

    /// <summary>
    /// 启动框架：注册网络消息命令，按顺序挂上各个管理器（ResourceManager 已由 Global 挂上）。
    /// GameXyFarmManager 最后挂，它的 Awake 要用 CheckPointManager。
    /// </summary>
    public void StartUp()
    {
        m_Commands["DispatchMessage"] = new SocketCommand();
        AddManager<LuaManager>("LuaManager");
        AddManager<SoundManager>("SoundManager");
        AddManager<NetworkManager>("NetworkManager");
        AddManager<PanelManager>("PanelManager");
        AddManager<ParticleManager>("ParticleManager");
        AddManager<GuideManager>("GuideManager");
        AddManager<CheckPointManager>("CheckPointManager");
        AddManager<GameXyFarmManager>("GameXyFarmManager");
    }

    /// <summary>
    /// 同名的管理器只添加一次。
    /// </summary>
    public void AddManager<T>(string typeName) where T : Component
    {
        // This check goes through GetManager, which also clears stale entries after the host is
        // destroyed, so re-adding after a reset creates a fresh component.
        if (GetManager<T>(typeName) != null) return;
        if (m_GameManager == null)
        {
            m_GameManager = new GameObject("GameManager");
            Object.DontDestroyOnLoad(m_GameManager);
        }
        m_Managers[typeName] = m_GameManager.AddComponent<T>();
    }

    public T GetManager<T>(string typeName) where T : class
    {
        // GameManager 被销毁（场景世界被重置）后，登记的管理器都已失效
        if (m_GameManager == null) m_Managers.Clear();
        object manager;
        if (!m_Managers.TryGetValue(typeName, out manager)) return null;
        // The as-cast returns null when the stored object is not a T, so passing the wrong T for a
        // key looks the same as a missing key.
        return manager as T;
    }

    public void SendMessageCommand(string message, object body = null)
    {
        ICommand command;
        if (m_Commands.TryGetValue(message, out command))
        {
            // A message name with no registered command is ignored.
            command.Execute(new Message(message, body));
        }
    }

    /// <summary>
    /// 网络事件（KeyValuePair&lt;int, ByteBuffer&gt;）交给 Lua 的 Network.OnSocket(code, buffer)。
    /// </summary>
    private class SocketCommand : ControllerCommand
    {
        public override void Execute(IMessage message)
        {
            // A null body returns without calling Lua. Any other body that is not a
            // KeyValuePair<int, ByteBuffer> throws at the unboxing cast.
            if (message.Body == null) return;
            KeyValuePair<int, ByteBuffer> buffer = (KeyValuePair<int, ByteBuffer>)message.Body;
            // The key and the buffer reach Lua as two separate arguments.
            Util.CallMethod("Network", "OnSocket", buffer.Key, buffer.Value);
        }
    }
}
