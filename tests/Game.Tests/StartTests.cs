/*
 * Exercises the program's start from the Start scene. It covers extraction of the streaming assets
 * into the data folder, Lua start-up, which login buttons show, the login flows, the network wait
 * and emergency-stop dialogs, and escape and pause handling. Start is the shared entry: it resets
 * Host, loads the scene, applies a package state once the farm manager exists, and runs frames
 * until Lua is up. Record swaps named Lua functions for recorders that append to the global
 * CallLog, so later asserts compare exact call sequences. PlayerPrefs values set through
 * 'prepare', before the scene loads, decide which path the start takes.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The start (scene "Start": Global, the GameStartUp screen, SDKManager), its login screen and Main's exit/pause.
public class StartTests
{
    static LuaState Lua => World.Lua;
    static GameStartUp Screen => GameStartUp.Instance;
    static GameObject Loading => Screen.transform.Find("LoadingPanel/Load").gameObject;
    /// <summary>
    /// CallLog is nil until some recorder runs, so a missing value reads as the empty string.
    /// </summary>
    static string CallLog => Lua["CallLog"] as string ?? "";

    static bool LuaUp() => World.Lua != null;

    // Starts the program as the example does (dir: the persistent-data folder of an earlier start) and runs
    // frames until Lua is up; 'login' runs on until the screen has taken Lua's ready flag. 'state': the package
    // state set after Init, as the hot update does.
    static string Start(string dir = null, bool login = true, System.Action prepare = null, int state = 0)
    {
        // These statics outlive a test, so every start resets them. With a given dir, Host is
        // reset but the folder keeps the files of the earlier start.
        AppConst.LoadLuaEnvironment = false;
        AppConst.UserId = "";
        if (dir == null) dir = World.Fresh();
        else { Host.Reset(); Host.PersistentDataPath = dir; }
        prepare?.Invoke();
        SceneManager.LoadScene("Start");
        // The package state can only be set after the farm manager registers, so up to 5 real
        // seconds are allowed for that, and then 20 for Lua.
        if (state != 0)
        {
            Assert.True(World.Until(() => AppFacade.Instance.GetManager<GameXyFarmManager>("GameXyFarmManager") != null, 5));
            Util.SetPackageState(state);
        }
        Assert.True(World.Until(LuaUp, 20), "Lua did not start");
        // Two more frames let the screen take Lua's ready flag and show the login. Callers pass
        // login false to install recorders before that happens.
        if (login) World.Frames(2);
        return dir;
    }

    /// <summary>
    /// Copies the log with ToArray before scanning it for "Exception".
    /// </summary>
    static void NoExceptions() => Assert.DoesNotContain(Host.Logs.ToArray(), l => l.Contains("Exception"));

    // Replaces mod.name in the running Lua with a recorder appending "mod.name(args)" to CallLog.
    static void Record(string mod, params string[] names)
    {
        // Each name gets a new function that appends 'mod.name(args);', so successive calls
        // concatenate in order. 'mod or {}' creates the table when it is absent, and the doubled
        // braces escape C# interpolation.
        foreach (var name in names)
            Lua.DoString($@"{mod} = {mod} or {{}}
{mod}.{name} = function(...)
    local a = {{}}
    for i, v in ipairs({{...}}) do a[i] = tostring(math.tointeger(v) or v) end
    CallLog = (CallLog or '') .. '{mod}.{name}(' .. table.concat(a, ',') .. ');'
end");
    }

    /// <summary>
    /// Requires the login panel up and the loading panel hidden; each flag then states whether the
    /// WeChat button, guest button and server picker are active.
    /// </summary>
    static void LoginChoice(bool wx, bool guest, bool server)
    {
        Assert.True(Screen.LoginObj.activeSelf);
        Assert.False(Loading.activeSelf);
        Assert.Equal(wx, Screen.WeChatLogin.gameObject.activeSelf);
        Assert.Equal(guest, Screen.GuestBtn.gameObject.activeSelf);
        Assert.Equal(server, Screen.selectServerPanel.activeSelf);
    }

    [Fact]
    public void StartUp_ExtractsStartsLuaShowsLogin_SecondStartSkipsExtraction()
    {
        string dir = Start();
        string data = Util.DataPath;
        Assert.True(File.Exists(data + "files.txt"));
        // Every entry in streamingAssets files.txt, the path before '|', must exist under the data
        // path after extraction.
        foreach (var line in File.ReadAllLines(Application.streamingAssetsPath + "/files.txt"))
            Assert.True(File.Exists(data + line.Split('|')[0]), line);
        Assert.NotNull(LuaHelper.GetResManager().GetAssetBundleDependencies("startup.unity3d")); // manifest read
        Assert.IsType<LuaTable>(Lua["Game"]);
        Assert.Contains("Network.Start", Host.Logs);
        LoginChoice(wx: true, guest: false, server: false);
        Assert.NotNull(GameObject.Find("Canvas"));
        NoExceptions();

        // The game's Lua marks the files as in place; a changed data file then survives the next start.
        PlayerPrefs.SetInt("SudokuFileStatus", 1);
        File.AppendAllText(data + "lua/Logic/Game.lua", "\nKeptMarker = true\n");
        Start(dir);
        Assert.Equal(true, Lua["KeptMarker"]);
        LoginChoice(wx: true, guest: false, server: false);
        NoExceptions();
    }

    [Fact]
    public void LoginChoice_FollowsVersionFlagAndPackageState()
    {
        // (SudoVersionFlag, package state) → WeChat, guest, server picker
        foreach (var (flag, state, wx, guest, server) in new[] {
            ("1", 0, false, true, false), ("0", 2, true, true, false), ("0", 3, true, false, true) })
        {
            // 'prepare' runs after Host.Reset, so the preference is in place when the scene
            // starts.
            Start(prepare: () => PlayerPrefs.SetString("SudoVersionFlag", flag), state: state);
            LoginChoice(wx, guest, server);
        }
    }

    [Fact]
    public void Login_Buttons_Dropdown_NetworkWait_ExigenStop()
    {
        string dir = Start(state: 2);
        var s = Screen;
        LoginChoice(wx: true, guest: true, server: false);

        // The shipped Game.lua: WeChat login goes to the device and the code comes back to Lua.
        s.WeChatLogin.onClick.Invoke();
        Assert.Contains("Call ReqLogin()", Host.DeviceCalls);
        SDKManager.m_instance.AuthorizeToWx("c0de");
        Assert.Equal("c0de", Lua.GetTable("Game")["wxCode"]);

        // Recording starts after the WeChat check above, which therefore ran the shipped login
        // function; from here the two login entries only log.
        Record("Game", "OnInitOK_WX", "OnInitOK_Guest");
        // The guest press stores login type 1, calls the guest entry and hides the login panel.
        s.GuestBtn.onClick.Invoke();
        Assert.Equal(1, PlayerPrefs.GetInt("Sudoku_loginType"));
        Assert.Equal("Game.OnInitOK_Guest();", CallLog);
        Assert.False(s.LoginObj.activeSelf);

        // Network wait: the retry button after 3 s, and the retry brings the login back.
        s.ShowNetworkInfo();
        Assert.True(Loading.activeSelf);
        // 2.8 s is 84 frames, just short of the 3 s retry delay; 0.3 s more reaches 93 frames,
        // past it.
        World.Seconds(2.8f);
        Assert.False(s.NetErrorBtn.gameObject.activeSelf);
        Assert.StartsWith("服务器请求中", Loading.transform.Find("Text").GetComponent<UnityEngine.UI.Text>().text);
        World.Seconds(0.3f);
        Assert.True(s.NetErrorBtn.gameObject.activeSelf);
        s.NetErrorBtn.onClick.Invoke();
        Assert.False(s.NetErrorBtn.gameObject.activeSelf);
        LoginChoice(wx: true, guest: true, server: false);

        s.WeChatLogin.onClick.Invoke();
        Assert.Equal(0, PlayerPrefs.GetInt("Sudoku_loginType"));
        Assert.EndsWith("Game.OnInitOK_WX();", CallLog);
        // Splitting on "A9" gives one more part than there are occurrences.
        Assert.Equal(3, File.ReadAllText(dir + "/point.txt").Split("\"A9\"").Length);   // two A9 points
        // The WeChat button stays disabled after a press: still off at 1.8 s (54 frames), on again
        // by 2.1 s (63).
        Assert.False(s.WeChatLogin.interactable);
        World.Seconds(1.8f);
        Assert.False(s.WeChatLogin.interactable);
        World.Seconds(0.3f);
        Assert.True(s.WeChatLogin.interactable);

        // Setting the value fires the dropdown's change handler, which saves the index under
        // SudokuServer.
        s.dropDown.value = 2;
        Assert.Equal(2, PlayerPrefs.GetInt("SudokuServer"));

        // ExigenStop(1) offline: its dialog; confirming clears the data folder and quits.
        try
        {
            // The offline message depends on Host reporting no reachability; the finally puts back
            // the LAN value for later tests.
            Host.Reachability = NetworkReachability.NotReachable;
            s.ExigenStop(1);
            var box = WarnBoxPanel.Instance;
            Assert.True(box.gameObject.activeInHierarchy);
            Assert.Equal("当前无网络连接，请检查网络状态，点击确定退出游戏", box.warn_msg.text);
            World.Seconds(0.7f);
            box.OnConfirmClick();
            Assert.True(Host.QuitRequested);
            Assert.False(Directory.Exists(Util.DataPath));
        }
        finally { Host.Reachability = NetworkReachability.ReachableViaLocalAreaNetwork; }
        NoExceptions();
    }

    [Fact]
    public void ReturningUser_LoggedInWithStoredTypeOnceLuaIsReady()
    {
        // A stored type 1 resumes as guest and 0 as WeChat; only the WeChat path writes a B5
        // point.
        foreach (var (type, call) in new[] { (1, "Game.OnInitOK_Guest();"), (0, "Game.OnInitOK_WX();") })
        {
            // A stored uid marks a returning user. Login is false so the recorder is in place
            // before the screen acts on Lua's ready flag during the next two frames.
            string dir = Start(login: false, prepare: () => { PlayerPrefs.SetInt("sy_sudoku_uid", 42); PlayerPrefs.SetInt("Sudoku_loginType", type); });
            Record("Game", "OnInitOK_WX", "OnInitOK_Guest");
            World.Frames(2);
            Assert.Equal(call, CallLog);
            Assert.False(Screen.LoginObj.activeSelf);
            Assert.False(Screen.selectServerPanel.activeSelf);
            Assert.Equal(type == 0, File.ReadAllText(dir + "/point.txt").Contains("\"B5\""));
        }
    }

    [Fact]
    public void Main_DoubleEscapeAsksToQuit_PauseResumeTellLua()
    {
        Start();
        Record("PlayerModel", "OnExitGameForNotify", "SoketDisconnect");
        // Each press needs a frame for the key to be read.
        void Escape() { Host.PressKey(KeyCode.Escape); World.Frames(1); }

        // Two presses 1 s apart open the quit dialog.
        Escape(); World.Seconds(1); Escape();
        var box = WarnBoxPanel.Instance;
        Assert.True(box.gameObject.activeSelf);
        Assert.Equal("是否退出游戏？", box.warn_msg.text);
        World.Seconds(0.7f);
        box.OnCloseClick();             // cancel: the window starts again
        World.Seconds(0.5f);
        Escape();
        Assert.False(box.gameObject.activeSelf);
        World.Seconds(4.2f); Escape();  // after 4 s: a new window, no dialog
        Assert.False(box.gameObject.activeSelf);
        World.Seconds(1); Escape();
        Assert.True(box.gameObject.activeSelf);
        World.Seconds(0.7f);
        box.OnConfirmClick();
        // Confirming notifies Lua through OnExitGameForNotify and then requests quit.
        Assert.Equal("PlayerModel.OnExitGameForNotify();", CallLog);
        Assert.True(Host.QuitRequested);

        // Pause and resume reach Lua only while AppConst.UserId is set; then pause sends
        // SoketDisconnect(101) and resume sends SoketDisconnect(100).
        Host.Pause(true); Host.Pause(false);     // no user id: nothing
        try
        {
            AppConst.UserId = "7";
            Host.Pause(true); Host.Pause(false);
        }
        finally { AppConst.UserId = ""; }
        Assert.Equal("PlayerModel.OnExitGameForNotify();PlayerModel.SoketDisconnect(101);PlayerModel.SoketDisconnect(100);", CallLog);
        NoExceptions();
    }
}
