/*
 * Static accessors that look up the framework's managers on AppFacade.Instance by string key, for
 * use from both Lua and C#. Each string must match the key its manager was registered under, and
 * Util null-checks what these return.
 */
namespace LuaFramework
{
    /// <summary>
    /// 供 Lua 和 C# 取得各个管理器
    /// </summary>
    public static class LuaHelper
    {
        /// <summary>
        /// Util.RecordKeyPoint and Util.EnterGameTriggerPush send their points through the manager
        /// returned here.
        /// </summary>
        public static CheckPointManager GetCheckPointManager()
        {
            return AppFacade.Instance.GetManager<CheckPointManager>("CheckPointManager");
        }

        public static NetworkManager GetNetManager()
        {
            return AppFacade.Instance.GetManager<NetworkManager>("NetworkManager");
        }

        public static PanelManager GetPanelManager()
        {
            return AppFacade.Instance.GetManager<PanelManager>("PanelManager");
        }

        public static ResourceManager GetResManager()
        {
            return AppFacade.Instance.GetManager<ResourceManager>("ResourceManager");
        }

        public static SoundManager GetSoundManager()
        {
            return AppFacade.Instance.GetManager<SoundManager>("SoundManager");
        }

        public static ParticleManager GetParticleManager()
        {
            return AppFacade.Instance.GetManager<ParticleManager>("ParticleManager");
        }

        public static GuideManager GetGuideManager()
        {
            return AppFacade.Instance.GetManager<GuideManager>("GuideManager");
        }
    }
}
