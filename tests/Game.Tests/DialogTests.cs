using System.IO;
using System.Linq;
using System.Reflection;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The program started from the Start scene until Lua is up; a Lua function recording its calls.
static class Started
{
    public static void Up(bool debugLog = false)
    {
        // The game's debug switch: with debug.txt Util logs (ResourceManager's "LoadFile::>>").
        World.StartUp(() => { if (debugLog) File.WriteAllText(Path.Combine(Host.PersistentDataPath, "debug.txt"), ""); });
        lock (Host.Logs) Host.Logs.Clear();     // what follows is the test's own part
    }

    public static LuaState Lua => World.Lua;

    public static ResourceManager Res => AppFacade.Instance.GetManager<ResourceManager>("ResourceManager");

    public static LuaFunction Recorder()
    {
        Lua.DoString("got = {} function rec(a) if a == nil then a = false end got[#got + 1] = a end");
        return Lua.GetFunction("rec");
    }

    public static int Calls => Lua.GetTable("got").Length;

    public static object Got(int i) => Lua.GetTable("got")[i];
}

public class DialogTests
{
    [Fact]
    public void WarnBoxConfirmsCancelsClosesAndCallsLuaAfterTheHide()
    {
        Started.Up();
        var box = WarnBoxPanel.Instance;
        int ok = 0, cancel = 0;
        box.showCSWarnBox("更新提示", "出错了", true, () => ok++, () => cancel++);
        Assert.True(box.gameObject.activeSelf && box.Confirm_btn.activeSelf);
        Assert.Equal("更新提示", box.title_name.text);
        Assert.Equal("出错了", box.warn_msg.text);
        box.OnConfirmClick();                       // during the 0.6 s show tween: ignored
        Assert.Equal(0, ok);
        World.Seconds(0.7f);
        box.Confirm_btn.GetComponent<UnityEngine.UI.Button>().onClick.Invoke();  // the view wires it to OnConfirmClick
        Assert.Equal(1, ok);                        // at once
        World.Seconds(0.2f);
        Assert.True(box.gameObject.activeSelf);     // hidden only after the 0.3 s tween
        World.Seconds(0.2f);
        Assert.False(box.gameObject.activeSelf);

        // After the tween, a click on a button of the view; then its hide tween.
        void Click(string button)
        {
            World.Seconds(0.7f);
            box.transform.Find("show_view/" + button).GetComponent<UnityEngine.UI.Button>().onClick.Invoke();
            World.Seconds(0.4f);
            Assert.False(box.gameObject.activeSelf);
        }
        // Confirm dropped the cancel callback; close runs the cancel callback and drops the confirm
        // one: no callback runs again for a later dialog that passes none.
        box.showCSWarnBox("提示", "再试", false, null, null);
        Click("Cancel_btn");
        box.showCSWarnBox("提示", "关闭", true, () => ok++, () => cancel++);
        Click("Quite");
        box.showCSWarnBox("提示", "再试", true, null, null);
        Click("Confirm_btn");
        Assert.Equal((1, 1), (ok, cancel));

        // A dialog shown while the last one closes stays on screen.
        box.showCSWarnBox("提示", "一", true, null, null);
        World.Seconds(0.7f);
        box.Confirm_btn.GetComponent<UnityEngine.UI.Button>().onClick.Invoke();
        box.showCSWarnBox("提示", "二", true, null, null);
        World.Seconds(1);
        Assert.True(box.gameObject.activeSelf);
        Assert.Equal("二", box.warn_msg.text);
        box.Confirm_btn.GetComponent<UnityEngine.UI.Button>().onClick.Invoke();
        World.Seconds(0.4f);

        // Lua form: the stored Lua function runs after the hide tween.
        Started.Lua.DoString("WarnRec = {} function WarnRec.OnOk(p) WarnRec.arg = p end");
        WarnBoxPanel.showWarnBox("提示", "Lua", true, "WarnRec", "OnOk", "p1");
        World.Seconds(0.7f);
        box.OnConfirmClick();
        Assert.Null(Started.Lua["WarnRec.arg"]);
        World.Seconds(0.4f);
        Assert.Equal("p1", Started.Lua["WarnRec.arg"]);
        Started.Lua.DoString("WarnRec.arg = nil");
        box.showCSWarnBox("提示", "C#", true, null, null);
        Click("Confirm_btn");
        Assert.Null(Started.Lua["WarnRec.arg"]);                // the Lua function is not called again
        Assert.DoesNotContain(Host.Logs, l => l.Contains("Exception"));

        box.showWarnBoxInternet("提示", "网络", false, null, null);
        Assert.True(box.WarnBtn.activeSelf);
        WarnBoxPanel.CloseWarnBox();
        Assert.False(box.gameObject.activeSelf);
    }

    [Fact]
    public void HintPromptsRisePushUpAndAreReused()
    {
        Started.Up();
        var panel = HintManagerPanel.Instance;
        panel.add_Prompt("a");
        World.Frames(1);
        HintManagerPanel.addPrompt("b");            // the Lua form; "a" is still moving
        var items = Enumerable.Range(0, panel.transform.childCount).Select(i => panel.transform.GetChild(i).GetComponent<HintItemPanel>()).ToArray();
        Assert.Equal(new[] { "a", "b" }, items.Select(x => x.hintMsg.text));
        Assert.All(items, x => Assert.True(x.is_move));
        World.Seconds(2);
        Assert.Equal(360f, items[0].promptShowName.transform.localPosition.y);  // 300 + 60 push
        Assert.Equal(300f, items[1].promptShowName.transform.localPosition.y);
        Assert.All(items, x => Assert.False(x.gameObject.activeSelf));           // finished: hidden

        panel.add_Prompt("c");
        Assert.Equal(2, panel.transform.childCount);                            // an idle item is reused
        Assert.True(items[0].gameObject.activeSelf && items[0].is_move);
        Assert.Equal("c", items[0].hintMsg.text);
        Assert.Equal(0f, items[0].promptShowName.transform.localPosition.y);
        Assert.False(items[1].gameObject.activeSelf);
    }

    [Fact]
    public void HttpLoadingShowsTheSpinnerWithTextAndHidesIt()
    {
        Started.Up();
        var loading = HttpLoading.Instance;
        var bg = loading.transform.Find("loading_bg").gameObject;
        var text = loading.transform.Find("loading_bg/Load/Text").GetComponent<Text>();
        var images = Enumerable.Range(0, 9).Select(i => loading.transform.Find("loading_bg/Load/ImgGroup/" + i).GetComponent<Image>()).ToArray();
        Assert.False(bg.activeSelf);
        loading.ShowLoadingMessage("请稍候");
        Assert.True(bg.activeSelf);
        Assert.Equal("请稍候", text.text);
        World.Seconds(3);
        Assert.All(images, img => Assert.NotEqual(Color.white, img.color));      // every one of the nine lit in turn
        loading.SetAnimationActive(false);
        Assert.False(bg.activeSelf);
        Assert.Equal("", text.text);
    }

    [Fact]
    public void UpdateMessageShowsKeepsOldTextAndClosesAfterItsTween()
    {
        Started.Up();
        var panel = ShowUpdateMsgPanel.Instance;
        panel.showUpdateMsg("发现新版本");
        Assert.True(panel.gameObject.activeSelf);
        Assert.Equal("发现新版本", panel.hint_msg.text);
        panel.OnCloseClick();                       // during the show tween: ignored
        World.Seconds(1);
        Assert.True(panel.gameObject.activeSelf);
        panel.showUpdateMsg("");
        Assert.Equal("发现新版本", panel.hint_msg.text);
        World.Seconds(0.7f);
        panel.transform.Find("show_view/close_btn").GetComponent<UnityEngine.UI.Button>().onClick.Invoke();
        World.Seconds(0.2f);
        Assert.True(panel.gameObject.activeSelf);
        World.Seconds(0.2f);
        Assert.False(panel.gameObject.activeSelf);
    }
}
