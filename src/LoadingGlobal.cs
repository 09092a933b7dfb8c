/*
 * Holds the name of the scene to load next. For loadScene it also holds a Lua callback, which
 * Update calls once the active scene's name equals nextSceneName; the callback is then disposed
 * and cleared, so it runs once. loadMapsScene stores a farm id and switches to the Loading scene,
 * whose LoadingPanel reads nextSceneName.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using LuaInterface;

public class LoadingGlobal : MonoBehaviour {

    public static LoadingGlobal Instance;

    public string nextSceneName;
    LuaFunction luaFunction;

    public int farm_fid;       //当前进入农场 对应id

    void Awake()
    {
        Instance = this;
    }

    bool isLoadFinsh = true;

    /// <summary>
    /// Only records the target scene and the callback; it loads no scene itself.
    /// </summary>
    public void loadScene(string next_name, LuaFunction function = null) {
        isLoadFinsh = false;
        nextSceneName = next_name;
        luaFunction = function;

    }

    public void loadMapsScene(string next_name, int _fid)
    {
        nextSceneName = next_name;
        farm_fid = _fid;
        SceneManager.LoadScene("Loading");

    }

    void Update()
    {
        if (luaFunction != null && !isLoadFinsh)
        {
            print("isLoadFinsh============>" + isLoadFinsh);
            if (SceneManager.GetActiveScene().name == nextSceneName)
            {
                print("============Update=====SceneManager.GetActiveScene().name=======>" + SceneManager.GetActiveScene().name + "===nextSceneName==" + nextSceneName);
                luaFunction.Call();
                luaFunction.Dispose();
                luaFunction = null;
            }
        }
    }

}
