/*
 * Runs the started program's server jobs against local servers: hot update, point upload,
 * certification and avatar upload. The hosts the game calls are mapped to those servers' ports
 * with Host.MapHost. Each test begins with Fresh or StartMobile, waits for the login screen or a
 * dialog with World.Until, and checks the request fields the server received. Lua results are seen
 * by replacing a Lua module with a recorder whose functions append lines to the global calls.
 * Dispose resets the platform and UserId because these statics carry over between tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;
using LuaFramework;
using LuaInterface;
using Servers;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The server jobs from the started program, against the stand-in servers (stubs/Servers) the hosts are mapped to.
public class ServerTests : IDisposable
{
    /// <summary>
    /// The two update hosts the game checks in parallel; both are mapped to the one update server.
    /// </summary>
    static readonly string[] UpdateHosts = { "farmlogin.selsato.example", "login.farm.quavelio.example" };

    public void Dispose()
    {
        Host.Platform = RuntimePlatform.LinuxPlayer;
        AppConst.UserId = "";
    }

    static bool LoginShown() => GameStartUp.Instance != null && GameStartUp.Instance.LoginObj != null && GameStartUp.Instance.LoginObj.activeSelf;
    /// <summary>
    /// Gives the dialog text, or an empty string when there is no canvas or the warning box is
    /// hidden, so tests can poll it with StartsWith.
    /// </summary>
    static string Dialog() => GameObject.Find("Canvas") != null && WarnBoxPanel.Instance.gameObject.activeSelf ? WarnBoxPanel.Instance.warn_msg.text : "";
    /// <summary>
    /// An exception logs a line that starts with a dotted type name ending in Exception and a
    /// colon; on failure every log line is shown.
    /// </summary>
    static void NoExceptions() => Assert.False(Host.Logs.Any(l => Regex.IsMatch(l, @"^[\w.]+Exception: ")), string.Join("\n", Host.Logs));

    static LuaState Lua() => World.Lua;

    // A Lua module of the test's own: each named function appends "name args..." to the global `calls`.
    static void Record(string module, params string[] functions)
    {
        // For example, Record("M", "F") makes M.F(1, nil) append "F 1 nil" and a line break to
        // calls, which starts as an empty string.
        var lua = new StringBuilder($"calls = ''\n{module} = {{}}\n");
        foreach (string f in functions)
            lua.Append($"function {module}.{f}(...) local t = {{'{f}'}} for i = 1, select('#', ...) do t[#t + 1] = tostring((select(i, ...))) end calls = calls .. table.concat(t, ' ') .. '\\n' end\n");
        Lua().DoString(lua.ToString());
    }

    /// <summary>
    /// Splits calls into its lines, dropping the empty part after the last break.
    /// </summary>
    static string[] Calls() => ((string)Lua()["calls"]).Split('\n', StringSplitOptions.RemoveEmptyEntries);

    static void Confirm()
    {
        World.Seconds(0.7f);   // the dialog's opening tween
        WarnBoxPanel.Instance.Confirm_btn.GetComponent<Button>().onClick.Invoke();
    }

    // A fresh start; Lua's ready flag of an earlier world is not carried over.
    static string Fresh()
    {
        AppConst.LoadLuaEnvironment = false;
        return World.Fresh("Start");
    }

    /// <summary>
    /// The Android platform makes the start contact the update server, and version sets what the
    /// server offers: 5 is later stored as 1.5.
    /// </summary>
    static UpdateServer StartMobile(int version)
    {
        Host.Platform = RuntimePlatform.Android;
        Fresh();
        var server = new UpdateServer { Version = version };
        server.Start();
        return server;
    }

    static void MapUpdateHosts(UpdateServer server)
    {
        foreach (string h in UpdateHosts) Host.MapHost(h, server.Port);
    }

    [Fact]
    public void HotUpdateDownloadsChangedFilesStoresVersionAndGoesOnToLogin()
    {
        using var server = StartMobile(5);
        MapUpdateHosts(server);
        string lua = Application.streamingAssetsPath + "/lua/Logic/";
        // Game.lua is changed, Extra.lua is new and Network.lua matches the shipped copy, so only
        // the first two are downloaded, together with files.txt.
        server.Files["lua/Logic/Game.lua"] = Encoding.UTF8.GetBytes(File.ReadAllText(lua + "Game.lua") + "\nGame.updated = 'v5'\n");
        server.Files["lua/Logic/Network.lua"] = File.ReadAllBytes(lua + "Network.lua");
        server.Files["lua/Logic/Extra.lua"] = Encoding.UTF8.GetBytes("Extra = 1\n");

        Assert.True(World.Until(LoginShown, 30));
        // The slower of the two parallel checks may still be on its way when the login shows.
        Assert.True(World.Until(() => { lock (server) return server.Received.Count(r => r.Path == "/sudo_update.jsp") == 4; }));

        var updates = server.Received.Where(r => r.Path == "/sudo_update.jsp").ToList();
        // Two requests carry the local version 0 and two carry the new 5.
        Assert.Equal(new[] { "0", "0", "5", "5" }, updates.Select(r => r.Form["version"]).OrderBy(v => v));
        Assert.Equal(new[] { "0", "2", "-1" }, new[] { "channel", "adv", "uid" }.Select(k => updates[0].Form[k]));
        Assert.Equal(new[] { "/sudoku/5/files.txt", "/sudoku/5/lua/Logic/Extra.lua", "/sudoku/5/lua/Logic/Game.lua" }, server.Downloaded.OrderBy(p => p));
        Assert.Equal("Extra = 1\n", File.ReadAllText(Util.DataPath + "lua/Logic/Extra.lua"));
        // The temporary download folder is gone once the update is done.
        Assert.False(Directory.Exists(Util.DownloadTempPath));
        Assert.Equal("1.5", PlayerPrefs.GetString("renvonor_Sudoku_Vec"));
        // Lua ran the downloaded Game.lua, not the shipped one.
        Assert.Equal("v5", Lua()["Game.updated"]);
        Assert.Equal(server.Ads, AppConst.AdList);
        NoExceptions();
    }

    [Fact]
    public void HotUpdateShowsNetworkDialogAfterThreeFailuresAndRetriesAFailedList()
    {
        using var server = StartMobile(2);
        server.Files["lua/Logic/Extra.lua"] = Encoding.UTF8.GetBytes("Extra = 1\n");
        Assert.True(World.Until(() => Dialog().StartsWith("连接到服务器出错"), 30));
        // Without mapped hosts every check fails, and " failContIndex2" is logged on the way to
        // the network dialog.
        Assert.Contains(" failContIndex2", Host.Logs);

        MapUpdateHosts(server);
        server.Fail = true;   // files.txt answers an error page
        var box = WarnBoxPanel.Instance;
        // The network dialog shows only WarnBtn, not Confirm or Retry.
        Assert.True(box.WarnBtn.activeSelf && !box.Confirm_btn.activeSelf && !box.Retry.activeSelf);
        World.Seconds(0.7f);
        box.WarnBtn.GetComponent<Button>().onClick.Invoke();   // the network dialog's shown button retries
        Assert.True(World.Until(() => Dialog().StartsWith("获取更新列表失败")));
        // 1.5 s later the list error is still shown; it neither closes nor retries by itself.
        World.Seconds(1.5f);
        Assert.StartsWith("获取更新列表失败", Dialog());          // stays until it is answered
        server.Fail = false;
        // The server answers properly again before Confirm, so the retried list succeeds and
        // version 2 is stored.
        Confirm();
        Assert.True(World.Until(LoginShown));
        Assert.Equal("Extra = 1\n", File.ReadAllText(Util.DataPath + "lua/Logic/Extra.lua"));
        Assert.Equal("1.2", PlayerPrefs.GetString("renvonor_Sudoku_Vec"));
        NoExceptions();
    }

    [Fact]
    public void HotUpdateDownloadFailureShowsItsDialogAndQuits()
    {
        using var server = StartMobile(3);
        MapUpdateHosts(server);
        server.Files["lua/Logic/Extra.lua"] = Encoding.UTF8.GetBytes("Extra = 1\n");
        // Missing names a file the server will not serve.
        server.Missing = "lua/Logic/Extra.lua";
        Assert.True(World.Until(() => Dialog().StartsWith("下载更新文件失败"), 30));
        Confirm();
        // Confirming a failed download quits instead of going on to login.
        Assert.True(Host.QuitRequested);
        Assert.False(LoginShown());
    }

    [Fact]
    public void HotUpdateResultThreeOffersTheNewApk()
    {
        using var server = StartMobile(7);
        // Result 3 makes the update answer offer a new APK; Confirm opens the server URL plus
        // /sudoku.apk and then quits.
        server.Result = 3;
        MapUpdateHosts(server);
        Assert.True(World.Until(() => Dialog().StartsWith("游戏有新版本"), 30));
        Confirm();
        Assert.Contains("OpenURL " + server.Url + "/sudoku.apk", Host.Logs);
        Assert.True(Host.QuitRequested);
        Assert.False(LoginShown());
        NoExceptions();
    }

    /// <summary>
    /// Reads the data array of an upload or of point.txt; each point has its name in a, its time in
    /// t and its network in net.
    /// </summary>
    static JsonElement[] Points(string json) => JsonDocument.Parse(json).RootElement.GetProperty("data").EnumerateArray().ToArray();
    static string[] Names(JsonElement[] points) => points.Select(p => p.GetProperty("a").GetString()).ToArray();
    static string[] Queued(string dir) => Names(Points(File.ReadAllText(dir + "/point.txt")));

    [Fact]
    public void PointsAreSavedUploadedAfterBasicDataDroppedWhenAcknowledgedAndRestored()
    {
        string dir = Fresh();
        using var server = new PointServer();
        server.Start();
        Host.MapHost("login.example:8099", server.Port);
        Assert.True(World.Until(LoginShown));
        // By the time login shows, points A1, A2, A3 and A8 are queued in point.txt in the data
        // folder.
        Assert.Equal(new[] { "A1", "A2", "A3", "A8" }, Queued(dir));

        var cpm = LuaHelper.GetCheckPointManager();
        SDKManager.m_instance.SetOperatorInfo("CMCC");
        cpm.AddPointData("C1", 0, " ");
        SDKManager.m_instance.SetNetworkStatus("WIFI");
        // Two seconds pass without a brand set, and uploads wait for the basic data.
        World.Seconds(2);
        // The sleep gives a request sent from another thread time to arrive before the check.
        Thread.Sleep(100);
        Assert.Empty(server.Received);   // no upload before the basic data

        SDKManager.m_instance.SetBrand("Pixel");
        World.Frames(1);   // past 1.5 s already: uploads now
        cpm.AddPointData("C2", 0, "4G");   // after the upload was sent: not acknowledged
        cpm.AddPointData("C1", 0, "5G");   // nor a point of the same name as one sent
        // frames of 1 ms: the answer comes long before the next upload is due
        var end = DateTime.UtcNow.AddSeconds(10);
        // Runs real 1 ms frames until the upload has arrived and its acknowledged points have left
        // point.txt, for at most 10 s.
        while ((server.Received.Count == 0 || Queued(dir).Contains("A1")) && DateTime.UtcNow < end) { Host.Frame(0.001f); Thread.Sleep(1); }
        // The acknowledged points are dropped, while C2 and the second C1, added after the upload
        // was sent, stay queued in order.
        Assert.Equal(new[] { "C2", "C1" }, Queued(dir));
        using (var info = JsonDocument.Parse(server.Received[0].Form["info"]))
            Assert.Equal("Pixel", info.RootElement.GetProperty("brand").GetString());
        var sent = Points(server.Received[0].Form["info"]);
        Assert.Equal(new[] { "A1", "A2", "A3", "A8", "C1" }, Names(sent));
        Assert.Equal("CMCC  WIFI", sent[4].GetProperty("net").GetString());   // RefreshNetstatus filled it
        // The first queued point's time is kept to check that it survives the restart.
        long t = Points(File.ReadAllText(dir + "/point.txt"))[0].GetProperty("t").GetInt64();

        // The next start restores the queue and uploads it 1.5 s after the basic data.
        Host.Reset();
        // Resetting the host and loading Start again in the same data folder acts as a new run.
        Host.PersistentDataPath = dir;
        AppConst.LoadLuaEnvironment = false;
        SceneManager.LoadScene("Start");
        Host.MapHost("login.example:8099", server.Port);
        Assert.True(World.Until(() => LuaHelper.GetCheckPointManager() != null));
        SDKManager.m_instance.SetBrand("Pixel");
        World.Seconds(1.2f);
        Thread.Sleep(200);
        // After 1.2 s the server still has only the first run's request; the restored queue goes
        // out once 1.5 s have passed.
        Assert.Single(server.Received);
        Assert.True(World.Until(() => server.Received.Count == 2));
        sent = Points(server.Received[1].Form["info"]);
        Assert.Equal(new[] { "C2", "C1", "A1" }, Names(sent).Take(3));
        // The restored C2 keeps its time and its 4G network, and this run's A1 follows the
        // restored points.
        Assert.Equal(t, sent[0].GetProperty("t").GetInt64());
        Assert.Equal("4G", sent[0].GetProperty("net").GetString());
        // StringConvertJson must accept the file as saved.
        LuaHelper.GetCheckPointManager().StringConvertJson(File.ReadAllText(dir + "/point.txt"));   // a saved queue reads back
        NoExceptions();
    }

    [Fact]
    public void CertificationRequestsReachTheServerAndHandLuaTheResults()
    {
        Fresh();
        using var server = new AntiAddictionServer();
        server.Start();
        Host.MapHost("anti-addict.example:8088", server.Port);
        Assert.True(World.Until(LoginShown));
        // The certification model's functions are replaced by recorders, so each result lands in
        // calls.
        Record("CertificationModel", "StatusResult", "SendInfoResult", "SetRemainTime", "ReqTimeResult", "ManualAuditResult");
        AppConst.UserId = "42";
        Lua().DoString("CertificationUtil.DeviceID = 'dev1' CertificationUtil.Name = 'Li' CertificationUtil.IdNumber = '110101201001011234' CertificationUtil.SendCertificationInfo()");
        Assert.True(World.Until(() => Calls().Length == 2));
        Assert.Equal(new[] { "SendInfoResult 0", "StatusResult 90 0" }, Calls());   // a minor: the status is fetched too
        var auth = server.Received[0];
        Assert.Equal(new[] { "/antiServer/antiaddiction/authentication", "/antiServer/antiaddiction/getAuthStatus" }, server.Received.Select(r => r.Path));
        // These are the authentication form's fields in order; gameId 3 and type 0 are not set by
        // the test.
        Assert.Equal(new[] { "42", "3", "Li", "110101201001011234", "dev1", "0" }, new[] { "uid", "gameId", "name", "idNum", "deviceId", "type" }.Select(k => auth.Form[k]));
        Assert.True(CertificationUtil.IsTeenageCertify());

        // Runs a Lua call that answers through CertificationModel once, and gives that answer.
        string AnswerTo(string call)
        {
            Lua().DoString("calls = '' " + call);
            Assert.True(World.Until(() => Calls().Length == 1));
            return Calls()[0];
        }
        PlayerPrefs.SetInt("cert_remainTime", 0);
        // Two requests are lost and the third is answered, so three more requests bring the total
        // from 2 to 5.
        server.Drop = 2;   // two network errors, then the answer
        Assert.Equal("ReqTimeResult 1 90", AnswerTo("CertificationUtil.RemainTimeReq()"));
        Assert.Equal(5, server.Received.Count);
        PlayerPrefs.SetInt("cert_remainTime", 30);
        Lua().DoString("CertificationUtil.RemainTimeReq()");
        // calls was not cleared, so this is the second line; with 30 stored under cert_remainTime,
        // SetRemainTime is called instead of making a request.
        Assert.Equal("SetRemainTime 30", Calls()[1]);   // cached: no request
        Assert.Equal(5, server.Received.Count);

        // The card images are set directly on CertificationUtil, and the audit request sends the
        // first as the idImage file.
        CertificationUtil._idCardInfo = new byte[] { 1, 2, 3 };
        CertificationUtil._handleCardInfo = new byte[] { 4, 5 };
        Assert.Equal("ManualAuditResult 1", AnswerTo("CertificationUtil.BirthInfo = '2000-05-06' CertificationUtil.ManualAuditReq()"));
        Assert.Equal(new byte[] { 1, 2, 3 }, server.Received[5].Files["idImage"]);
        // A successful audit sets CertificationStatus to 1.
        Assert.Equal(1, CertificationUtil.CertificationStatus);

        server.ErrorPages = 1;   // an error page, not JSON: the fallback
        PlayerPrefs.SetInt("cert_remainTime", 0);
        // The fallback answer is 1 10 instead of the server's 1 90.
        Assert.Equal("ReqTimeResult 1 10", AnswerTo("CertificationUtil.RemainTimeReq()"));

        Host.ClearHostMap();   // the server unreachable: four tries, then the fallback
        Assert.Equal("ReqTimeResult 1 10", AnswerTo("CertificationUtil.RemainTimeReq()"));
        NoExceptions();
    }

    [Fact]
    public void AvatarPhotoIsShownAndUploadedAsJpg()
    {
        Fresh();
        using var server = new AvatarServer();
        server.Start();
        Assert.True(World.Until(LoginShown));
        Directory.CreateDirectory(Util.DataPath + "PhotoImg");
        // A 6 by 4 PNG goes under PhotoImg, and onImagePath takes its name relative to that
        // folder.
        File.WriteAllBytes(Util.DataPath + "PhotoImg/me.png", new Texture2D(6, 4).EncodeToPNG());
        Record("PlayerInfoMisCtrl", "OnChangePhotoImg", "UploadFinishPNG", "UploadPNG");

        Lua().DoString("DatePhotoUtil.Instance:onImagePath('me.png')");
        Assert.True(World.Until(() => Calls().Length == 1));
        Assert.Equal("OnChangePhotoImg", Calls()[0]);
        // The shown sprite's texture width of 6 proves the file was loaded.
        Assert.Equal(6, DatePhotoUtil.Instance.showPhotoImg.GetComponent<Image>().sprite.texture.width);

        // The upload goes to the given URL with user 42, index 3 and the signature; the answered
        // URL ends in 42_3.jpg.
        Lua().DoString($"DatePhotoUtil.Instance:setUpLoadPng('{server.Root}/avatar/upload', 42, 3, 'sig')");
        Assert.True(World.Until(() => Calls().Length == 2));
        Assert.Equal($"UploadFinishPNG 3 {server.Root}/avatar/42_3.jpg", Calls()[1]);
        Assert.Equal("sig", server.Received[0].Form["sig"]);

        server.Fail = true;
        Lua().DoString($"DatePhotoUtil.Instance:setUpLoadPng('{server.Root}/avatar/upload', 42, 4, 'sig')");
        Assert.True(World.Until(() => Calls().Length == 3));
        // A failed upload calls UploadPNG with no arguments instead of UploadFinishPNG.
        Assert.Equal("UploadPNG", Calls()[2]);
        NoExceptions();
    }
}
