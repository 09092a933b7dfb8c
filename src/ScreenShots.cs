/*
 * Builds a share picture off screen and saves it as a PNG for Lua code. QrCode fills the name and
 * description labels and lays the numbers from AppConst.shareInfo into a 9×9, 6×6 or 4×4 grid,
 * chosen by AppConst.shareType. It then turns the capture camera and first child on and starts a
 * coroutine that loads the head image and calls Capturecamera. The Lua callback given to QrCode is
 * kept in luaFun and called at most once: with false and an empty string if the head image fails,
 * or with true and the PNG path after capture. SaveIconImg separately loads an icon image, shows
 * it and writes its bytes to disk.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using LuaInterface;
using UnityEngine.UI;
using LuaFramework;

/// <summary>
/// 截图
/// </summary>
public class ScreenShots : MonoBehaviour
{
    /// <summary>
    /// Set to the most recently awakened instance, so other code reaches the component without
    /// holding a reference.
    /// </summary>
    public static ScreenShots Instance;

    /// <summary>
    /// Renders only while a capture is being prepared; Capturecamera points it at a temporary
    /// render texture for a single frame.
    /// </summary>
    public Camera camera;
    /// <summary>
    /// Its rect size, truncated to whole pixels, sets the width and height of the captured image.
    /// </summary>
    public RectTransform rect;

    public RectTransform icon_rect;

    /// <summary>
    /// Lua callback from QrCode, kept until the capture finishes or the head image fails, then
    /// disposed and cleared so it fires at most once.
    /// </summary>
    LuaFunction luaFun;

    GameObject nBlockObj;
    GameObject sBlockObj;
    GameObject fBlockObj;

    List<Text> nBlockList;
    List<Text> sBlockList;
    List<Text> fBlockList;
    /// <summary>
    /// Number labels Num_0 to Num_8; a 9-grid shows all nine, a 6-grid the first six and a 4-grid
    /// the first four.
    /// </summary>
    List<GameObject> numList;

    /// <summary>
    /// Caches the grid cells by fixed child paths. The loop counts 9, 81, 36 and 16 must match the
    /// children named Num_i and Cell_i under ShareImage, and list position i holds Cell_i.
    /// </summary>
    void Awake()
    {
        Instance = this;

        numList = new List<GameObject>();
        for (int i = 0; i < 9; ++i)
        {
            numList.Add(transform.Find("Canvas/ShareImage/NumGroup/Num_" + i).gameObject);
        }

        nBlockList = new List<Text>();
        nBlockObj = transform.Find("Canvas/ShareImage/NineBlock").gameObject;
        for (int i = 0; i < 81; ++i)
        {
            nBlockList.Add(transform.Find("Canvas/ShareImage/NineBlock/Cell_" + i).GetComponent<Text>());
        }

        sBlockList = new List<Text>();
        sBlockObj = transform.Find("Canvas/ShareImage/SixBlock").gameObject;
        for (int i = 0; i < 36; ++i)
        {
            sBlockList.Add(transform.Find("Canvas/ShareImage/SixBlock/Cell_" + i).GetComponent<Text>());
        }

        fBlockList = new List<Text>();
        fBlockObj = transform.Find("Canvas/ShareImage/FourBlock").gameObject;
        for (int i = 0; i < 16; ++i)
        {
            fBlockList.Add(transform.Find("Canvas/ShareImage/FourBlock/Cell_" + i).GetComponent<Text>());
        }        
    }

    /// <summary>
    /// Shows or hides the capture setup as one unit: the camera and the first child of this object.
    /// </summary>
    void SetScreenShotState(bool isOpen)
    {
        camera.enabled = isOpen;
        transform.GetChild(0).gameObject.SetActive(isOpen);
    }

    /// <summary>
    /// Entry point from Lua. Labels and cells are filled and the camera enabled before the
    /// coroutine starts, because the capture happens at the end of that coroutine.
    /// </summary>
    public void QrCode(string name, string des, string headUrl, LuaFunction fun)
    {
        transform.Find("Canvas/ShareImage/Head/NameLine/UserName").GetComponent<Text>().text = name;
        transform.Find("Canvas/ShareImage/Head/LevelDes").GetComponent<Text>().text = des;

        luaFun = fun;

        SetCellInfo();
        SetScreenShotState(true);
        StartCoroutine(PostReq(headUrl));
    }

    /// <summary>
    /// Hides all three grids and every number label first, so only the grid for the current
    /// shareType is visible; with empty shareInfo or another shareType everything stays hidden.
    /// </summary>
    void SetCellInfo()
    {        
        nBlockObj.SetActive(false);
        sBlockObj.SetActive(false);
        fBlockObj.SetActive(false);

        for (int i = 0; i < numList.Count; ++i)
        {
            numList[i].SetActive(false);
        }

        if (!string.IsNullOrEmpty(AppConst.shareInfo))
        {
           
            if (AppConst.shareType == 1)
            {
                nBlockObj.SetActive(true);
                for (int i = 0; i < nBlockList.Count; ++i)
                {
                    nBlockList[i].text = "";
                }

                for (int i = 0; i < numList.Count; ++i)
                {
                    numList[i].SetActive(true);
                }

                // shareInfo is comma-separated index_value pairs with 1-based indexes; for example
                // "1_5,2_ ,3_7" writes 5 into list slot 0 and 7 into slot 2, and leaves slot 1
                // blank.
                string[] infoList = AppConst.shareInfo.Split(',');
                foreach (string info in infoList)
                {                    
                    string[] arr = info.Split('_');
                    int cellIndex;
                    // Values that are empty, a single space or "0" mark empty cells and are
                    // skipped; a non-numeric index also skips the pair.
                    if (!string.IsNullOrEmpty(arr[1]) && !arr[1].Equals(" ") && !arr[1].Equals("0") && int.TryParse(arr[0], out cellIndex))
                    {   
                        nBlockList[cellIndex-1].text = arr[1];
                    }
                    
                }
            }
            else if (AppConst.shareType == 2)
            {
                sBlockObj.SetActive(true);
                for (int i = 0; i < sBlockList.Count; ++i)
                {
                    sBlockList[i].text = "";
                }
                for (int i = 0; i < 6; ++i)
                {
                    numList[i].SetActive(true);
                }

                string[] infoList = AppConst.shareInfo.Split(',');
                foreach (string info in infoList)
                {                    
                    string[] arr = info.Split('_');
                    int cellIndex;
                    if (!string.IsNullOrEmpty(arr[1]) && !arr[1].Equals(" ") && !arr[1].Equals("0") && int.TryParse(arr[0], out cellIndex))
                    {                        
                        sBlockList[cellIndex - 1].text = arr[1];
                    }
                }
            }
            else if (AppConst.shareType == 3)
            {
                fBlockObj.SetActive(true);
                string[] infoList = AppConst.shareInfo.Split(',');
                for (int i = 0; i < fBlockList.Count; ++i)
                {
                    fBlockList[i].text = "";
                }
                for (int i = 0; i < 4; ++i)
                {
                    numList[i].SetActive(true);
                }

                // Same index_value parsing as the larger grids, here into the 16 four-grid cells.
                for (int i = 0; i < infoList.Length; ++i)
                {
                    string[] state = infoList[i].Split('_');
                    int index;
                    if (!string.IsNullOrEmpty(state[1]) && !state[1].Equals(" ") && !state[1].Equals("0") && int.TryParse(state[0], out index))
                    {
                        fBlockList[index - 1].text = state[1];
                    }
                }
            }

        }
    }

    IEnumerator PostReq(string headUrl)
    {
        using WWW headData = new WWW("file://" + headUrl);
        yield return headData;

        if (headData.error != null)//请求失败
        {
            // On failure the callback reports false with an empty path and is cleared, so
            // Capturecamera still writes the PNG but does not call Lua again.
            luaFun.Call(false, "");
            luaFun.Dispose();
            luaFun = null;
        }
        else//请求成功
        {
            // Found by its global scene path, not relative to this object.
            GameObject.Find("Canvas/ShareImage/Head").GetComponent<Image>().sprite = Util.CreateSprite(headData.texture);
        }

        Capturecamera();
    }


    /// <summary>
    /// Draws one frame of the camera into an off-screen texture sized to rect and saves it.
    /// </summary>
    void Capturecamera()
    {
        Rect shotRect = this.rect.rect;
        RenderTexture renderTexture = new RenderTexture(((int)shotRect.width), ((int)shotRect.height), 0);
        camera.targetTexture = renderTexture;
        camera.Render();
        // ReadPixels copies from the active render texture, so it must be set before the read and
        // reset afterwards.
        RenderTexture.active = renderTexture;
        Texture2D texture2D = new Texture2D(((int)shotRect.width), ((int)shotRect.height), TextureFormat.RGB24, false);
        texture2D.ReadPixels(new Rect(0f, 0f, (int)shotRect.width, (int)shotRect.height), 0, 0);
        texture2D.Apply();
        // The camera target and the active texture are cleared before the render texture is
        // destroyed, so nothing still points at it.
        camera.targetTexture = null;
        RenderTexture.active = null;
        Destroy(renderTexture);

        byte[] bytes = texture2D.EncodeToPNG();
        Destroy(texture2D);
        // Each capture overwrites the same file under Util.DataPath.
        string strPath = Util.DataPath + "AppShare/AppShare.png";
        Util.CreatFile(bytes, strPath);
        // Turns the camera and first child off again before the Lua side is told the path.
        SetScreenShotState(false);
        if (luaFun != null)
        {
            luaFun.Call(true, strPath);
            luaFun.Dispose();
            luaFun = null;
        }
    }

    public void SaveIconImg(string name)
    {
        StartCoroutine(LoadSharePng(name));
    }
    IEnumerator LoadSharePng(string name)
    {
        
        
        using WWW www = new WWW(name);//本地路径
        yield return www;

        // On error nothing is shown or saved and no caller is told.
        if (string.IsNullOrEmpty(www.error))
        {
            // LoadImageIntoTexture sizes the texture to the image.
            Texture2D texture2d = new Texture2D(2, 2);
            www.LoadImageIntoTexture(texture2d);
            transform.Find("Canvas/ShareIcon").GetComponent<Image>().sprite = Sprite.Create(texture2d, new Rect(0, 0, texture2d.width, texture2d.height), Vector2.zero);
            string strPath = Util.DataPath + "AppShare/AppShareIcon.png";
            // Writes the downloaded bytes themselves, not a re-encoding of the texture, to a fixed
            // path that each call overwrites.
            Util.CreatFile(www.bytes, strPath);
        }
       
    }

    /// <summary>
    /// Builds the jar URL form for the assets folder inside an Android APK, where files cannot be
    /// opened as plain paths.
    /// </summary>
    public string initAssetPath()
    {
        return "jar:file://" + Application.dataPath + "!/assets/";
    }
}
