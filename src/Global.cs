/*
 * Sets up the game's persistent root once: Awake keeps the first Global as the static Instance and
 * destroys the GameObject of any later copy, and Start builds everything else. Start makes a
 * SudokuManager child that holds two AudioSource objects plus the Main and LoadingGlobal
 * components, registers the ResourceManager, and spawns the UI canvas.
 */
using UnityEngine;
using LuaFramework;

/// <summary>
/// 管理游戏的唯一入口
/// </summary>
public class Global : MonoBehaviour
{
    public static Global Instance;
    public static string TAG = "Unity-Farm::";

    private void Awake()
    {
        if (Instance != null)
        {
            Destroy(this.gameObject);
            return;
        }

        Instance = this;
    }

    void Start()
    {
        Util.SetLogState(0);
        Util.SetChannelID(0);

        GameObject sudokuManager = new GameObject("SudokuManager");
        sudokuManager.transform.SetParent(this.transform);
        //音频组
        GameObject backGroundAudio = new GameObject("BackGroundAudio");
        GameObject effectSoundAudio = new GameObject("EffectSoundAudio");
        backGroundAudio.AddComponent<AudioSource>();
        effectSoundAudio.AddComponent<AudioSource>();
        backGroundAudio.transform.SetParent(sudokuManager.transform);
        effectSoundAudio.transform.SetParent(sudokuManager.transform);
        #region 初始化LuaManager  
        sudokuManager.AddComponent<Main>();
        #endregion
        sudokuManager.AddComponent<LoadingGlobal>();

        DontDestroyOnLoad(this);

        // The manager is registered under the key "ResourceManager", which every panel Instance
        // getter looks up, so this must run before any of those getters is read.
        AppFacade.Instance.AddManager<ResourceManager>("ResourceManager");

        // The canvas is named "Canvas" because the panels find their parent with
        // GameObject.Find("Canvas"). The zero offsets stretch it to fill its anchors.
        GameObject mainCanvans = GameObject.Instantiate(Resources.Load("Prefabs/Canvas")) as GameObject;
        mainCanvans.name = "Canvas";
        mainCanvans.transform.localPosition = Vector3.zero;
        mainCanvans.transform.localScale = Vector3.one;
        mainCanvans.GetComponent<RectTransform>().offsetMax = new Vector2(0, 0);
        mainCanvans.GetComponent<RectTransform>().offsetMin = new Vector2(0, 0);

    }

}
