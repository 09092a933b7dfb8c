/*
 * Drives the SDK bridge between Lua and the device. Booted starts the program from the Start scene
 * and then loads a Lua recorder, so a test can push device answers into SDKManager and read back,
 * as one space-joined string, which Lua callbacks ran. Assertions read Host's recorded device
 * calls and logs, and Host.DeviceAnswers supplies the device's canned replies. World.Seconds
 * advances the game clock for timed steps such as the staggered ad starts and dialog delays.
 * Static AppConst fields and Host.Platform are put back in finally blocks so the next test does
 * not inherit them.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using LuaFramework;
using LuaInterface;
using Servers;
using UnityEngine;
using Xunit;

// The program started from the Start scene until Lua is up, plus a Lua module standing in for the
// game's missing scripts: each call into SoduPlayCtrl or CertificationCtrl, and each
// Rec.fn(name) callback, appends "name(args)" to Rec.calls.
static class Booted
{
    /// <summary>
    /// Rec.fn returns a closure that turns every argument into text with tostring, counting
    /// trailing nils through select('#'), and appends 'name(args)'. The __index metatable makes any
    /// field read on SoduPlayCtrl or CertificationCtrl yield such a recorder named 'Module.field',
    /// so CertificationCtrl.SelectIdType(2, 'abc') records 'CertificationCtrl.SelectIdType(2,abc)'.
    /// </summary>
    const string Recorder = @"
Rec = {calls = {}}
function Rec.fn(name) return function(...)
    local a = {} for i = 1, select('#', ...) do a[i] = tostring((select(i, ...))) end
    Rec.calls[#Rec.calls + 1] = name .. '(' .. table.concat(a, ',') .. ')'
end end
function Rec.Get() return table.concat(Rec.calls, ' ') end
for _, m in ipairs({'SoduPlayCtrl', 'CertificationCtrl'}) do
    _G[m] = setmetatable({}, {__index = function(t, k) return Rec.fn(m .. '.' .. k) end})
end";

    /// <summary>
    /// The recorder is loaded only once StartUp reports Lua running, so its global modules replace
    /// anything the start-up scripts defined under those names. 'before' runs before the test runs
    /// any frame.
    /// </summary>
    public static string Up(System.Action before = null)
    {
        string dir = World.StartUp(before);
        Lua.DoString(Recorder);
        return dir;
    }

    public static LuaState Lua => World.Lua;

    /// <summary>
    /// Takes the first return of Rec.Get. With nothing recorded, table.concat gives the empty
    /// string, and the no-WeChat check compares against exactly that.
    /// </summary>
    public static string Calls => (string)Lua.GetFunction("Rec.Get").LazyCall()[0];

    /// <summary>
    /// Fails on any captured log line containing "Exception", whichever step of the run logged it.
    /// </summary>
    public static void NoExceptions() => Assert.DoesNotContain(Host.Logs, l => l.Contains("Exception"));
}

public class SdkTests
{
    /// <summary>
    /// Must equal the hint item's text exactly.
    /// </summary>
    const string NoWx = "没有检测到微信，暂时无法使用该功能！";

    [Fact]
    public void WeChatLoginAndSharesGoToTheDeviceAndItsAnswersToLua()
    {
        // Clears the static network, operator and user fields before the start, so the points
        // written during this run carry uid 0 and the network value filled in from the device
        // report.
        AppConst.NetworkStatus = AppConst.OperatorInfo = AppConst.UserId = "";
        try
        {
            string dir = Booted.Up();
            var sdk = SDKManager.m_instance;

            // The login screen's WeChat button: Game.OnInitOK_WX stores its function and asks the device.
            GameStartUp.Instance.WeChatLogin.onClick.Invoke();
            Assert.Contains("Call ReqLogin()", Host.DeviceCalls);
            // Plays the device returning an authorization code; the login function stored by the
            // button press puts it into Game.wxCode.
            sdk.AuthorizeToWx("c0de");
            Assert.Equal("c0de", Booted.Lua["Game.wxCode"]);

            // Without WeChat a hint prompt, no device call, nothing stored.
            Booted.Lua.DoString("SDKManager.m_instance:SendText2wx('hi', 1, Rec.fn('text'))");
            // The newest hint is the hint panel's last child, so the message is read at childCount
            // - 1.
            var hints = HintManagerPanel.Instance.transform;
            Assert.Equal(NoWx, hints.GetChild(hints.childCount - 1).GetComponent<HintItemPanel>().hintMsg.text);
            Assert.DoesNotContain(Host.DeviceCalls, c => c.StartsWith("Call SendText2WX"));
            // A text result with no share pending reaches no Lua callback, so the recorder stays
            // empty.
            sdk.SendTextResult("x");
            Assert.Equal("", Booted.Calls);

            // The device's reports: basic data for the points, empty network fields filled in.
            sdk.SetNetworkStatus("wifi");
            sdk.SetOs("android");
            sdk.SetBrand("mi");

            // With the canned answer the install check passes, and the three shares reach the
            // device in call order; the bool argument shows as True in the device call.
            Host.DeviceAnswers["isWeChatAppInstalled"] = true;
            Booted.Lua.DoString(@"local s = SDKManager.m_instance
                s:SendText2wx('hi', 1, Rec.fn('text'))
                s:WxShareImage(2, '/p.png', Rec.fn('image'))
                s:WxShareUrl('u', 't', 'd', 'p', true, Rec.fn('url'))");
            Assert.Equal(new[] { "Call SendText2WX(hi, 1)", "Call shareIMG2WX(2, /p.png)", "Call ShareLinkUrl(u, t, d, p, True)" },
                Host.DeviceCalls.Where(c => c.Contains("2WX") || c.Contains("LinkUrl")));
            // Each result goes to the callback stored by its own share call and is passed on
            // unchanged.
            sdk.SendTextResult("0");
            sdk.ShareToWx("1");
            sdk.ShareUrlResult("2");
            Assert.Equal("text(0) image(1) url(2)", Booted.Calls);

            // Points 52 to 54 and the brand and os reported above must appear in this test's
            // point.txt.
            string points = File.ReadAllText(Path.Combine(dir, "point.txt"));
            foreach (string p in new[] { "\"a\":\"52\"", "\"a\":\"53\"", "\"a\":\"54\"", "\"brand\":\"mi\"", "\"os\":\"android\"", "\"uid\":0" })
                Assert.Contains(p, points);
            Assert.DoesNotContain("\"net\":\"  \"", points);
            Booted.NoExceptions();
            sdk.AuthorizeToWx("again");                             // the login function was used up
            Assert.Equal("c0de", Booted.Lua["Game.wxCode"]);
            Booted.NoExceptions();                                  // and dropped, not called again
        }
        finally { AppConst.NetworkStatus = AppConst.OS = AppConst.Brand = ""; }
    }

    [Fact]
    public void DeviceMessagesReachCertificationAdsAndUmeng()
    {
        // The answer is set before any frame runs, so the form id request made during the start
        // already gets 7.
        Booted.Up(() => Host.DeviceAnswers["GetFormID"] = 7);
        // The start asked the device for its form id and started Umeng with it as the channel.
        Assert.Equal(7, AppConst.FormId);
        Assert.Contains("Umeng.Analytics.StartWithAppKeyAndChannelId(YOUR_UMENG_APP_KEY, 7)", Host.Logs);

        var sdk = SDKManager.m_instance;
        // The device sends the id type and name joined by an underscore; the bridge splits them
        // and passes both parts to CertificationCtrl.SelectIdType.
        sdk.ChooseIDTypeResult("2_abc");
        Assert.Equal("CertificationCtrl.SelectIdType(2,abc)", Booted.Calls);

        // Ads: ids outside 1..2 are skipped; the others start 2 s apart.
        Host.DeviceCalls.Clear();
        // Each ad row holds five strings ending in the id; only the first four reach InitADsdk.
        string[] row(string s) => new[] { "n" + s, "b" + s, "r" + s, "f" + s, "c" + s };
        // Ids 0 and 3 fall outside 1..2 and are dropped. Id 2 starts at once, paired with app2 and
        // row 2 (index id - 1), and id 1 follows.
        sdk.InitAds(new[] { 2, 0, 3, 1 }, new[] { "app1", "app2" }, new[] { row("1"), row("2") });
        Assert.Equal(new[] { "Call InitADsdk(2, app2, n2, b2, r2, f2)" }, Host.DeviceCalls);
        // 1.9 s is 57 frames of 1/30 s, short of the 2 s gap; 0.2 s more adds 6 frames, reaching
        // 2.1 s.
        World.Seconds(1.9f);
        Assert.Single(Host.DeviceCalls);
        World.Seconds(0.2f);
        Assert.Equal("Call InitADsdk(1, app1, n1, b1, r1, f1)", Host.DeviceCalls[1]);
    }

    [Fact]
    public void ApkUpdateDialogClearsTheBundlesOpensTheDownloadAndQuits()
    {
        // A result of 3 on Android makes the start attach AndroidUpdateUtil and open the update
        // dialog.
        using var server = new UpdateServer { Result = 3 };
        server.Start();
        Host.Platform = RuntimePlatform.Android;
        try
        {
            World.Fresh("Start");
            // Sends the start's update request to the local server's port.
            Host.MapHost("farmlogin.selsato.example", server.Port);
            Assert.True(World.Until(() => GameStartUp.Instance != null && GameStartUp.Instance.GetComponent<AndroidUpdateUtil>() != null));
            var box = WarnBoxPanel.Instance;
            Assert.Equal("更新提示", box.title_name.text);
            Assert.True(Directory.Exists(Util.DataPath));
            World.Seconds(0.7f);
            // Confirming deletes the extracted data folder, opens the APK path on the update
            // server and requests quit.
            box.OnConfirmClick();
            Assert.False(Directory.Exists(Util.DataPath));
            Assert.Contains("OpenURL " + server.Url + "/sudoku.apk", Host.Logs);
            Assert.True(Host.QuitRequested);
        }
        finally { Host.Platform = RuntimePlatform.LinuxPlayer; }
    }
}
