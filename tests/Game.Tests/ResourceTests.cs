/*
 * Checks the ResourceManager, LoadingGlobal and PanelManager after Started.Up: scene changes
 * through their bundle, loads of assets, XML tables, sprites and materials, and panel creation and
 * capture. Bundle opens are counted from the log line the ResourceManager writes when debug
 * logging is on, which shows each bundle is opened once and then reused. Lua callbacks are counted
 * by Started.Calls and read back with Started.Got, numbered from 1.
 */
using System.IO;
using System.Linq;
using LuaFramework;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class ResourceTests
{
    static string Scene => SceneManager.GetActiveScene().name;

    // ResourceManager logs each bundle file it opens (debug.txt on).
    static int Loads(string path) => Host.Logs.Count(l => l == "LoadFile::>> " + path);

    [Fact]
    public void SceneChangesLoadTheBundleFirstAndGoThroughTheLoadingBar()
    {
        // The same checks run for the callback, sync and async loaders, each in a fresh start, so
        // the bundle count is 1 every time.
        for (int way = 0; way < 3; way++)
        {
            Started.Up(debugLog: true);
            var fn = Started.Recorder();
            if (way == 0) Started.Res.LoadScene("Farm", "Farm", fn);
            else if (way == 1) Started.Res.LoadSceneSync("Farm", "Farm");
            else Started.Res.LoadSceneAsync("Farm", "Farm", fn);
            // The bundle is opened while Start is still the active scene; Farm becomes active only
            // later.
            Assert.True(World.Until(() => Loads(Util.DataPath + "farm.unity3d") == 1, 2));
            Assert.Equal("Start", Scene);
            World.Seconds(1);
            Assert.Equal("Farm", Scene);
            Assert.Equal(way == 1 ? 0 : 1, Started.Calls);   // the Lua function once, when Farm is active
        }

        // loadMapsScene goes through the Loading scene and keeps 7 as farm_fid for Farm.
        LoadingGlobal.Instance.loadMapsScene("Farm", 7);
        World.Frames(1);
        Assert.Equal("Loading", Scene);
        World.Seconds(1);
        var bar = GameObject.Find("LoadingPanel/loadingSlider").GetComponent<Image>();
        var cow = GameObject.Find("LoadingPanel/loadingCow").transform;
        Assert.InRange(bar.fillAmount, 0.3f, 0.9f);
        // The cow follows the bar: at fillAmount f its x is (f - 0.5) * 405, so 0.6 gives 40.5.
        Assert.Equal((bar.fillAmount - 0.5f) * 405, cow.localPosition.x, 2);   // bar 400 + 5 wide
        World.Seconds(5);
        Assert.Equal("Farm", Scene);
        Assert.Equal(7, LoadingGlobal.Instance.farm_fid);
    }

    [Fact]
    public void FarmCamerasGetTheAnimalRenderTexturesThatRawImagesShow()
    {
        Started.Up();
        Started.Res.LoadSceneSync("Farm", "Farm");
        World.Seconds(1);
        Assert.Equal("Farm", Scene);
        var image = new GameObject("PetImage", typeof(RectTransform), typeof(RawImage)).GetComponent<RawImage>();
        // The RawImage's transform is handed to Lua as a global so the Lua call can pass it on.
        Started.Lua["PetImage"] = image.transform;
        Started.Lua.DoString("local res = LuaFramework.LuaHelper.GetResManager() res:SetCameraTexture() res:SetAnimalRawImage(PetImage, 'PetShow')");
        var textures = new[] { "AnimalCamera", "PetFightCamera", "PetShowCamera/CameraRotateCtrl/GameObject/PetCamera" }
            .Select(p => GameObject.Find(p).GetComponent<Camera>().targetTexture).ToArray();
        // SetCameraTexture gives each farm camera its named render texture, and SetAnimalRawImage
        // shows the PetShow one, the same object.
        Assert.Equal(new[] { "Animal", "PetFight", "PetShow" }, textures.Select(t => t.name));
        Assert.Same(textures[2], image.texture);
    }

    [Fact]
    public void ResourceManagerLoadsBundlesAssetsTablesSpritesAndMaterials()
    {
        Started.Up(debugLog: true);
        var rm = Started.Res;
        // Manifest read at start; the variant dependency stays as listed, since no variant is preferred.
        Assert.Equal(new[] { "c1_common_asset.unity3d", "message_atlas.sd" }, rm.GetAssetBundleDependencies("message.unity3d"));
        // Loading one asset opens its bundle and both dependencies once each; the atlas is opened
        // under its listed name plus .unity3d.
        Assert.NotNull(rm.LoadAsset<GameObject>("Message", "MessagePanel"));
        foreach (var f in new[] { "message.unity3d", "c1_common_asset.unity3d", "message_atlas.sd.unity3d" })
            Assert.Equal(1, Loads(Util.DataPath + f));
        // Bundle names match without regard to case and with or without .unity3d, and a second
        // request reuses the open bundle.
        Assert.Same(rm.LoadAssetBundle("C1_Common_Asset"), rm.LoadAssetBundle("c1_common_asset.unity3d"));
        Assert.Equal(1, Loads(Util.DataPath + "c1_common_asset.unity3d"));

        var rec = Started.Recorder();
        // There are four requests but only three callbacks, since the Atlas request gives none.
        // LoadPrefab leaves the unknown name out of its array.
        rm.LoadAssetInAB("b0_xml_asset", "Config", "TextAsset", rec);
        rm.LoadAssetInAB("icon_atlas", "icon_1", "Sprite", rec);
        rm.LoadAssetInAB("icon_atlas", "icon_1", "Atlas", rec);
        rm.LoadPrefab("A4_MainPage", new[] { "HintInfoPanel", "NoSuchPanel", "httpLoadingPanel" }, rec);
        Assert.Equal(3, Started.Calls);
        // A TextAsset arrives as its lines, split at the line breaks.
        Assert.Equal(new[] { "<config>", "  <item id=\"1\" name=\"sudoku\"/>", "</config>" }, (string[])Started.Got(1));
        Assert.Equal("icon_1", Assert.IsType<Sprite>(Started.Got(2)).name);
        Assert.Equal(new[] { "HintInfoPanel", "httpLoadingPanel" }, ((object[])Started.Got(3)).Select(o => ((Object)o).name));

        // LoadXmlStr caches each parsed document by key, and the name-only and bundle-plus-name
        // forms keep separate entries.
        var xml = rm.LoadXmlStr("Config");
        Assert.Equal("sudoku", xml.FirstChild.Attributes["name"].Value);
        Assert.Same(xml, rm.LoadXmlStr("Config"));
        var xml2 = rm.LoadXmlStr("b0_xml_asset", "Config");
        Assert.Same(xml2, rm.LoadXmlStr("b0_xml_asset", "Config"));
        Assert.NotSame(xml, xml2);

        var image = new GameObject("icon", typeof(RectTransform), typeof(Image)).GetComponent<Image>();
        var text = new GameObject("label", typeof(RectTransform), typeof(Text)).GetComponent<Text>();
        var sprite = new GameObject("land", typeof(SpriteRenderer)).GetComponent<SpriteRenderer>();
        // Each setter puts the named sprite on the Image found on the transform.
        foreach (var (set, name) in new (System.Action<Transform, string>, string)[] { (rm.SetItemImageSprite, "icon_1"),
            (rm.SetButtonImageSprite, "btn_1"), (rm.ChangeLockBtnSprite, "unlock_1"), (rm.ChangeFamilySprite, "family_1") })
        {
            set(image.transform, name);
            Assert.Equal(name, image.sprite.name);
        }
        rm.ChangeLandProductSprite(sprite.transform, "land_1");
        Assert.Equal("land_1", sprite.sprite.name);
        rm.ChangeSprite(sprite.transform, "icon_atlas", "icon_1");
        Assert.Equal("icon_1", sprite.sprite.name);

        // A bundle missing from the data folder comes from streaming assets.
        File.Delete(Util.DataPath + "d1_materials.unity3d");
        rm.SetGrayMaterial(image.transform);
        // The log path shows the bundle was read from streaming assets, once.
        Assert.Equal(1, Loads(Application.streamingAssetsPath + "/d1_materials.unity3d"));
        Assert.Equal("ChangeGray", image.material.name);
        // With true, SetCellMaterial gives the text the cell material.
        rm.SetCellMaterial(text.transform, true);
        Assert.Equal("CellMaterial", text.material.name);
        rm.SetMaterial(sprite.transform, "d1_materials", "ChangeGray");
        Assert.Equal("ChangeGray", sprite.material.name);
    }

    [Fact]
    public void PanelManagerCreatesClosesAndCapturesPanels()
    {
        Started.Up();
        var pm = AppFacade.Instance.GetManager<PanelManager>("PanelManager");
        var rec = Started.Recorder();
        // CreatePanel loads the named prefab from the named bundle under Canvas, adds a
        // LuaBehaviour and calls back once with the panel.
        pm.CreatePanel("message", "Message", rec);
        pm.CreatePanel("message", "Message", rec);          // already open: nothing more
        var canvas = GameObject.Find("Canvas").transform;
        var panel = canvas.Find("MessagePanel");
        Assert.NotNull(panel.GetComponent<LuaBehaviour>());
        Assert.Equal(1, Started.Calls);
        Assert.Same(panel.gameObject, Started.Got(1));

        // CaptureScreen writes ScreenShot.png under the application data path, and CaptureScreenUI
        // writes its name plus .png under the data folder.
        string shot = Application.dataPath + "/ScreenShot.png", ui = Util.DataPath + "shots/message.png";
        File.Delete(shot);
        pm.CaptureScreen(panel.GetComponent<RectTransform>(), rec);
        pm.CaptureScreenUI(panel.GetComponent<RectTransform>(), "shots/message", rec);
        World.Frames(3);
        Assert.Equal(3, Started.Calls);
        var sizes = new[] { Started.Got(2), Started.Got(3) }.Cast<Texture2D>().Select(t => (t.width, t.height));
        // One capture is the 400 by 250 panel rect and the other the full screen; ordering by
        // width keeps the check independent of which callback came first.
        Assert.Equal(new[] { (400, 250), (Screen.width, Screen.height) }, sizes.OrderBy(s => s.width));
        // Bytes 1 to 3 of any PNG file read PNG.
        foreach (var f in new[] { shot, ui }) Assert.Equal("PNG", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(f), 1, 3));

        // ClosePanel takes the controller's name, and the panel is gone a frame later.
        pm.ClosePanel("MessageCtrl");
        World.Frames(1);
        Assert.Null(canvas.Find("MessagePanel"));
    }
}
