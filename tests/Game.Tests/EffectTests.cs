/*
 * Drives the game's visual helpers after Booted.Up and checks their scene results and the Lua
 * callbacks they make. Those helpers are the share picture and icon writer, trail stars, the guide
 * mask, the looping scroll list and the sound manager. Booted.Calls records the callbacks as
 * space-separated name(args) entries. World.Until waits for a file or callback condition, while
 * World.Seconds and World.Frames step simulated time, so several assertions rest on the chosen
 * step lengths. Most tests end by checking that no exception was logged.
 */
using System.IO;
using System.Linq;
using LuaFramework;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class EffectTests
{
    [Fact]
    public void SharePictureFillsTheGridLoadsTheHeadAndWritesThePng()
    {
        string dir = Booted.Up();
        var shots = ScreenShots.Instance.transform;
        // A missing path gives a null transform, and .gameObject then throws, failing the test.
        GameObject Find(string path) => shots.Find("Canvas/" + path).gameObject;
        string head = Path.Combine(dir, "head.png");
        File.WriteAllBytes(head, new Texture2D(4, 4).EncodeToPNG());
        string png = Util.DataPath + "AppShare/AppShare.png";
        // Cells are given as index_value pairs. 1_5 puts 5 in Cell_0, 2_0 and 3_ leave Cell_1 and
        // Cell_2 blank, and 16_9 puts 9 in Cell_15, as checked below for every grid.
        AppConst.shareInfo = "1_5,2_0,3_ ,16_9";

        // A missing head picture: (false, "") at once and no second call after the capture.
        AppConst.shareType = 1;
        // The name is set before any waiting, and the capture still writes the PNG; the two frames
        // after it show that no second callback follows.
        Booted.Lua.DoString("ScreenShots.Instance:QrCode('ann', 'lv 3', '/no/head.png', Rec.fn('nohead'))");
        Assert.Equal("ann", Find("ShareImage/Head/NameLine/UserName").GetComponent<Text>().text);
        Assert.True(World.Until(() => File.Exists(png)));
        World.Frames(2);
        Assert.Equal("nohead(false,)", Booted.Calls);

        // Share types 1 to 3 choose the nine-, six- and four-cell grids and show that many number
        // markers.
        foreach (var (type, grid, nums) in new[] { (1, "NineBlock", 9), (2, "SixBlock", 6), (3, "FourBlock", 4) })
        {
            AppConst.shareType = type;
            // Deleting the PNG and clearing Rec.calls makes each pass wait for its own capture and
            // callback.
            File.Delete(png);
            Booted.Lua.DoString($"Rec.calls = {{}} ScreenShots.Instance:QrCode('ann', 'lv 3', '{head}', Rec.fn('share'))");
            // Exactly one grid is active, the one for this type.
            Assert.Equal(new[] { grid }, new[] { "NineBlock", "SixBlock", "FourBlock" }.Where(g => Find("ShareImage/" + g).activeSelf));
            Assert.Equal(nums, Enumerable.Range(0, 9).Count(i => Find("ShareImage/NumGroup/Num_" + i).activeSelf));
            // The same shareInfo fills each grid, so indices 0, 1, 2 and 15 read 5, blank, blank
            // and 9 whatever the layout.
            Assert.Equal(new[] { "5", "", "", "9" }, new[] { 0, 1, 2, 15 }.Select(i => Find("ShareImage/" + grid + "/Cell_" + i).GetComponent<Text>().text));
            Assert.True(World.Until(() => Booted.Calls != ""));
            Assert.Equal("share(true," + png + ")", Booted.Calls);
            // After the callback the capture is torn down: the canvas's first child is hidden and
            // the capture camera is off.
            Assert.False(shots.GetChild(0).gameObject.activeSelf || ScreenShots.Instance.camera.enabled);
        }
        // The last pass's file is read back to check that only the share image area was written.
        var tex = new Texture2D(1, 1);
        tex.LoadImage(File.ReadAllBytes(png));
        Assert.Equal((72, 128), (tex.width, tex.height));                      // the ShareImage rect
        Assert.NotNull(Find("ShareImage/Head").GetComponent<Image>().sprite);
        AppConst.shareInfo = "";

        // SaveIconImg takes a file URL. The icon file matches the source byte for byte and is also
        // shown in ShareIcon.
        ScreenShots.Instance.SaveIconImg("file://" + head);
        string icon = Util.DataPath + "AppShare/AppShareIcon.png";
        Assert.True(World.Until(() => File.Exists(icon)));
        Assert.Equal(File.ReadAllBytes(head), File.ReadAllBytes(icon));
        Assert.NotNull(Find("ShareIcon").GetComponent<Image>().sprite);
        Booted.NoExceptions();
    }

    [Fact]
    public void TrailStarsFlyTheCurveTellLuaOnArrivalAndArePooled()
    {
        // With skipGuide false the stars move; it is set later to show that flights hold still
        // while it is on.
        AppConst.skipGuide = false;
        Booted.Up();
        var pm = LuaHelper.GetParticleManager();
        var container = GameObject.Find("ParticalContainer").transform;
        // Counts every Effect(Clone) child of the container, active or not, so idle pooled stars
        // are included.
        GameObject[] Stars() => Enumerable.Range(0, container.childCount).Select(i => container.GetChild(i).gameObject).Where(g => g.name == "Effect(Clone)").ToArray();
        Vector3 a = Vector3.zero, mid = new Vector3(10, 10, 0), end = new Vector3(20, 0, 0);
        pm.GetTrailEffect();
        pm.CreateTrailEffect(2, a, mid, end);
        var star = Stars().Single();
        // At 0.25 s the star is mid-flight, pulled above the straight line from a to end, and Lua
        // has not been told yet.
        World.Seconds(0.25f);
        Assert.True(star.activeSelf && star.transform.position.y > 0);           // bent towards the middle point
        Assert.Equal("", Booted.Calls);
        World.Seconds(0.3f);
        // By 0.55 s the star sits exactly on end and SliderShake was called once. SetBezierValue
        // follows within 0.3 s, and 0.6 s later the star is idle.
        Assert.Equal(end, star.transform.position);
        Assert.Equal("SoduPlayCtrl.SliderShake()", Booted.Calls);
        World.Seconds(0.3f);
        Assert.Equal("SoduPlayCtrl.SliderShake() SoduPlayCtrl.SetBezierValue()", Booted.Calls);
        World.Seconds(0.6f);
        Assert.False(star.activeSelf);                                           // faded out, idle

        // Two more: a second star is made, then the idle first one is reused; never a third.
        AppConst.skipGuide = true;
        // Both flights start while skipGuide is on, so they wait without moving.
        pm.CreateTrailEffect(2, a, mid, end);
        pm.CreateTrailEffect(2, a, mid, end);
        World.Seconds(0.6f);
        Assert.Equal(2, Stars().Length);
        Assert.All(Stars(), s => Assert.False(s.activeSelf));                   // nothing moves while the guide is skipped
        AppConst.skipGuide = false;
        // Once skipGuide is cleared, the two held flights resume and both arrive, taking the shake
        // count from one to three.
        World.Seconds(0.6f);
        int Shakes() => Booted.Calls.Split(' ').Count(c => c == "SoduPlayCtrl.SliderShake()");
        Assert.Equal(3, Shakes());

        // Both stars are arriving: a new flight restarts one of them, which flies on and arrives.
        Vector3 far = new Vector3(30, 0, 0), farther = new Vector3(40, 0, 0);
        // The new flight takes a star that is still finishing its earlier arrival and restarts it
        // towards far; the shake count rises by one when it gets there.
        pm.CreateTrailEffect(1, a, mid, far);
        World.Seconds(1.2f);
        Assert.Contains(Stars(), s => s.activeSelf && s.transform.position == far);
        Assert.Equal(4, Shakes());
        World.Seconds(1);
        Assert.All(Stars(), s => Assert.False(s.activeSelf));
        // Two flights made in one frame take the two idle stars.
        pm.CreateTrailEffect(2, a, mid, far);
        pm.CreateTrailEffect(2, a, mid, farther);
        World.Seconds(0.55f);
        Assert.Equal(new[] { far, farther }, Stars().Where(s => s.activeSelf).Select(s => s.transform.position).OrderBy(p => p.x));

        // Add puts an instance of the named effect under the main camera at its origin. Remove
        // destroys it, which Unity's overloaded == reports as null.
        var fx = pm.Add("Effect", "Star");
        Assert.True(fx.activeSelf && fx.transform.parent == Camera.main.transform && fx.transform.localPosition == Vector3.zero);
        pm.Remove(fx);
        Assert.True(fx == null);
        Booted.NoExceptions();
    }

    [Fact]
    public void GuideMaskKeepsItsMaskHighlightsTheTargetAndSetsItsAlpha()
    {
        Booted.Up();
        var gm = LuaHelper.GetGuideManager();
        var mask = GameObject.Find("GuideMask");
        var button = GameStartUp.Instance.WeChatLogin.gameObject;
        gm.SetMaskGraphic(mask);
        gm.SetMaskGraphic(button);                                               // no MaskGraphic: the mask stays
        // ShowHighLight points the kept mask's target at the button's RectTransform.
        gm.ShowHighLight(button);
        Assert.Same(button.GetComponent<RectTransform>(), mask.GetComponent<MaskGraphic>().target);
        // The alpha is given on a 0 to 255 scale: 51 / 255 = 0.2.
        gm.SetColorAlpha(51);
        Assert.Equal(0.2f, mask.GetComponent<MaskGraphic>().color.a, 3);
    }

    [Fact]
    public void ScrollListFillsItsWindowOfCellsAndHandsEachIndexToLua()
    {
        Booted.Up();
        // OnCell records each index and keeps the last cell's object and callback item;
        // OnCellreset is recorded under reset.
        Booted.Lua.DoString(@"CellCtrl = {}
            function CellCtrl.OnCell(i, go, item) Rec.fn('cell')(i) CellCtrl.go, CellCtrl.item = go, item end
            CellCtrl.OnCellreset = Rec.fn('reset')");
        // A list as a panel holds it: cells from the Resources prefab, indices 0..4, Lua's CellCtrl.OnCell.
        var list = new GameObject("List").AddComponent<LoopVerticalScrollRect>();
        list.content = new GameObject("Content", typeof(RectTransform)).GetComponent<RectTransform>();
        list.prefabSource = new LoopScrollPrefabSource { prefabName = "Prefabs/ScrollCell" };
        (list.totalCount, list.luaGoName, list.luaFunctionName) = (5, "CellCtrl", "OnCell");
        // Returns the recorded calls and clears them, so each assertion sees only the calls since
        // the last read.
        string Cells() { string s = Booted.Calls; Booted.Lua.DoString("Rec.calls = {}"); return s; }
        // Counts active content children; hidden ones are pooled cells kept for reuse.
        int Shown() => Enumerable.Range(0, list.content.childCount).Count(i => list.content.GetChild(i).gameObject.activeSelf);

        // With minimum index 1, the fill covers cells 1 to 4 of the 5 in total.
        list.setMiniIndex(1);
        list.RefillCells();
        Assert.Equal("cell(1) cell(2) cell(3) cell(4)", Cells());
        var last = list.content.GetChild(3).gameObject;
        var item = last.GetComponent<ScrollIndexCallbackItem>();
        Assert.Equal(new object[] { last, item }, new[] { Booted.Lua["CellCtrl.go"], Booted.Lua["CellCtrl.item"] });
        list.RefreshCells();
        Assert.Equal("cell(1) cell(2) cell(3) cell(4)", Cells());
        // Scrolling to cell 3 leaves only cells 3 and 4 in range, so two cells show and two stay
        // inactive.
        list.SrollToCell(3, 100);
        Assert.Equal("cell(3) cell(4)", Cells());
        Assert.Equal((2, 4), (Shown(), list.content.childCount));               // cells come back from the pool
        // setMaxIndex(3) caps the range, so a refill from 1 gives only cells 1 and 2.
        list.setMaxIndex(3);
        list.RefillCells();
        Assert.Equal("cell(1) cell(2)", Cells());
        list.ClearCells();
        Assert.Equal(0, Shown());

        // setItemReset calls Lua only after setReset(true); before that nothing is recorded.
        item.setItemReset();
        Assert.Equal("", Cells());
        item.setReset(true);
        item.setItemReset();
        Assert.StartsWith("reset(", Cells());
        // setElementSize writes the preferred width and height of the item's layout element.
        item.setElementSize(10, 20);
        Assert.Equal((10f, 20f), (item.element.preferredWidth, item.element.preferredHeight));
    }

    [Fact]
    public void SoundPlaysLoopsStopsAndCallsBackEachSilencedByItsSetting()
    {
        Booted.Up();
        var snd = LuaHelper.GetSoundManager();
        // Each step goes through the same Lua binding the game's scripts use, with s bound to the
        // sound manager.
        void Lua(string code) => Booted.Lua.DoString("local s = LuaFramework.LuaHelper.GetSoundManager() " + code);
        Lua("s:PlayBgSound('bgm')");
        World.Seconds(2.5f);                                                     // the 1 s clip loops
        Assert.True(snd.Bg_audio.isPlaying && snd.Bg_audio.loop);
        Lua("s:StopBackSound()");
        Assert.False(snd.Bg_audio.isPlaying);

        // The click plays once for about a second, and its callback comes when it ends, between
        // 0.9 s and 1.1 s.
        Lua("s:PlayEffectSound('click', Rec.fn('done'))");
        World.Seconds(0.9f);
        Assert.True(snd.Effect_audio.isPlaying);
        Assert.Equal("", Booted.Calls);
        World.Seconds(0.2f);
        Assert.False(snd.Effect_audio.isPlaying);
        Assert.Equal("done()", Booted.Calls);

        // A stored 0 under these keys turns background music and effects off; neither source plays
        // afterwards.
        PlayerPrefs.SetInt("Sudoku_BackSound", 0);
        PlayerPrefs.SetInt("Sudoku_SoundEffect", 0);
        Lua("s:PlayBgSound('bgm') s:PlayEffectSound('click', Rec.fn('off'))");
        World.Frames(2);
        Assert.False(snd.Bg_audio.isPlaying || snd.Effect_audio.isPlaying);
        Assert.Equal("done() off()", Booted.Calls);                              // called back at once

        // Vibration reaches the host only as a log line.
        Lua("s:HandheldVibrate()");
        Assert.Contains("Vibrate", Host.Logs);
        Booted.NoExceptions();
    }
}
