using UnityEngine;
using LuaFramework;

/// <summary>
/// 管理器和视图的基类：各个管理器按名字从 AppFacade 取得，取到后缓存。
/// </summary>
public class Base : MonoBehaviour
{
    private LuaManager m_LuaMgr;
    private ResourceManager m_ResMgr;
    private NetworkManager m_NetMgr;
    private SoundManager m_SoundMgr;

    protected AppFacade facade
    {
        get { return AppFacade.Instance; }
    }

    protected LuaManager LuaManager
    {
        get
        {
            if (m_LuaMgr == null) m_LuaMgr = facade.GetManager<LuaManager>("LuaManager");
            return m_LuaMgr;
        }
    }

    protected ResourceManager ResManager
    {
        get
        {
            if (m_ResMgr == null) m_ResMgr = facade.GetManager<ResourceManager>("ResourceManager");
            return m_ResMgr;
        }
    }

    protected NetworkManager NetManager
    {
        get
        {
            if (m_NetMgr == null) m_NetMgr = facade.GetManager<NetworkManager>("NetworkManager");
            return m_NetMgr;
        }
    }

    protected SoundManager SoundManager
    {
        get
        {
            if (m_SoundMgr == null) m_SoundMgr = facade.GetManager<SoundManager>("SoundManager");
            return m_SoundMgr;
        }
    }
}
