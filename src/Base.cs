/*
 * Gives subclasses shortcut properties that look up managers from the facade on every read. None
 * of them are cached, so a property returns null whenever the facade has no entry under that name.
 */
using UnityEngine;
using LuaFramework;

/// <summary>
/// 管理器和视图的基类：各个管理器按名字从 AppFacade 取得。
/// </summary>
public class Base : MonoBehaviour
{
    protected AppFacade facade
    {
        get { return AppFacade.Instance; }
    }

    protected LuaManager LuaManager
    {
        get { return facade.GetManager<LuaManager>("LuaManager"); }
    }

    protected ResourceManager ResManager
    {
        get { return facade.GetManager<ResourceManager>("ResourceManager"); }
    }

    protected NetworkManager NetManager
    {
        get { return facade.GetManager<NetworkManager>("NetworkManager"); }
    }

    protected SoundManager SoundManager
    {
        get { return facade.GetManager<SoundManager>("SoundManager"); }
    }
}
