/*
 * Bridges Lua scripts and the Android activity. Request methods called with Lua arguments forward
 * to the current Unity player activity through AndroidJavaObject calls. Public methods taking a
 * string, such as ShareToWx, SetBrand or DatePickerInfo, take values in and either store them in
 * AppConst or hand them to Lua controllers through Util.CallMethod. A request that expects a reply
 * keeps its LuaFunction in a field, and the matching result method calls it once through
 * DisPoseLuaFun, which then disposes and clears it. JO is fetched in Awake on Android, and many
 * methods fetch it again if it is still null before calling it.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


using LuaFramework;
using LuaInterface;
using CsFramework;
using DG.Tweening;

public class SDKManager : Manager
{

    /// <summary>
    /// Holds the most recently awakened instance; nothing in this class clears it.
    /// </summary>
    public static SDKManager m_instance;

    /// <summary>
    /// The activity from UnityPlayer.currentActivity; it stays null off Android unless a method
    /// with a null check fetches it.
    /// </summary>
    AndroidJavaObject JO = null;
    AndroidJavaObject WeChatObj = null;
    
    public string DevID = "";

    void Awake()
    {
        m_instance = this;
        // Only Android fetches the activity here. Methods that call JO without their own null
        // check, such as Isinstall_WX, ShowAD, DatePicker and ResetApplication, rely on this or on
        // an earlier lazy fetch.
        if (Application.platform == RuntimePlatform.Android)
        {

            AndroidJavaClass jcls = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            JO = jcls.GetStatic<AndroidJavaObject>("currentActivity");
        }
    }

    public bool Isinstall_WX()
    {
        // SendText2wx, the share methods and JumpToWeixin all call this first, so they share its
        // need for a non-null JO.
        return JO.Call<bool>("isWeChatAppInstalled");
    }
    // 微信登录
    LuaFunction OnLoginSuccessCallback;
    public void WxLogin(LuaFunction loginSuccessCallback = null)
    {

        // A null argument keeps the earlier login callback, and that callback then receives the
        // next AuthorizeToWx code.
        if (loginSuccessCallback != null)
        {
            this.OnLoginSuccessCallback = loginSuccessCallback;
        }

        if (JO==null)
        {
            AndroidJavaClass jcls = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            JO = jcls.GetStatic<AndroidJavaObject>("currentActivity");
        }
        JO.Call("ReqLogin");
    }

    public void AuthorizeToWx(string code)
    {
        // The code reaches the stored login callback once. DisPoseLuaFun clears the field, so a
        // repeated result without a new WxLogin does nothing.
        if (OnLoginSuccessCallback != null)
       {
            DisPoseLuaFun(ref OnLoginSuccessCallback, code);
        }
    }


    //发文字到微信聊天
    LuaFunction SendTextCallback = null;
    String cpid_233 = "YOUR_CP_ID";
    String appKey_233 = "YOUR_APP_KEY";
    String appSecret_233 = "YOUR_APP_SECRET";

    public void SendText2wx(string text, int scene, LuaFunction sendtextcallback)
    {


        // The callback is stored only when the app is installed; otherwise a prompt is shown and
        // any earlier SendTextCallback stays in place.
        bool installed = Isinstall_WX();
        if (installed) { 

        if (sendtextcallback != null) //设置过拉起微信回调，赋值
        {

            SendTextCallback = sendtextcallback;
        }
            // Each request records its own key point id before the native call: 51 share, 52 text,
            // 53 image, 54 link.
            Util.RecordKeyPoint(52);
            JO.Call("SendText2WX", text, scene);
        }
        else
        {
            HintManagerPanel.Instance.add_Prompt("没有检测到微信，暂时无法使用该功能！");
        }
    }


    public void GetOaid(string oaid)
    {
        AppConst.Oaid = oaid;
    }


    public void SetOs(string os)
    {
        AppConst.OS = os;
        Debug.Log("CheckPoint=-======OS==" + AppConst.OS);
    }

    public void SetBrand(string brand)
    {

        AppConst.Brand = brand;
        Debug.Log("CheckPoint=-======Brand==" + AppConst.Brand);
        Debug.Log("CheckPoint======设置手机信息===="+AppConst.OS+"--"+AppConst.Brand);
        // A missing user id is sent as 0: UserId "" gives 0 and "1234" gives 1234, while a
        // non-numeric id makes int.Parse throw. The OS sent is whatever SetOs stored before this
        // call.
        LuaHelper.GetCheckPointManager().SetBasicData((AppConst.UserId == "" ? 0 : int.Parse(AppConst.UserId)), AppConst.PointDeviceInfo, AppConst.OS, AppConst.Brand);

    }

    public void SetNetworkStatus(string netstatus)
    {

        AppConst.NetworkStatus = netstatus;

        Debug.Log("CheckPoint=-======NetworkStatus==" + AppConst.NetworkStatus);

        LuaHelper.GetCheckPointManager().RefreshNetstatus();
    }

    public void SetOperatorInfo(string operatorInfo)
    {
        AppConst.OperatorInfo = operatorInfo;

        Debug.Log("CheckPoint=-======OperatorInfo==" + AppConst.OperatorInfo);
    }




    public void SendTextResult(string code)
    {
        // Only the first result after SendText2wx reaches Lua, since DisPoseLuaFun clears the
        // field.
        DisPoseLuaFun(ref SendTextCallback, code);
    }


    /// <summary>
    /// Shared by WxShare and WxShareImage, so the ShareToWx result goes to the callback from
    /// whichever of them last ran with a non-null callback.
    /// </summary>
    LuaFunction ShareResultCallback = null;

    public void WxShare(string url, string title, string uid, string Bid, string itemIndex, string func = "None", LuaFunction ShareSuccessCallback = null, string shareType = null)
    {

        bool installed = Isinstall_WX();
        if (installed) { 

        if (ShareSuccessCallback != null) //设置过拉起微信回调，赋值
        {

            ShareResultCallback = ShareSuccessCallback;
        }
            Util.RecordKeyPoint(51);

        }
        else
        {
            HintManagerPanel.Instance.add_Prompt("没有检测到微信，暂时无法使用该功能！");
        }
    }

    //分享图片🐕到微信聊天
    public void WxShareImage(int sharetype, string filepath, LuaFunction ShareSuccessCallback = null)
    {


        bool installed = Isinstall_WX();
        if (installed)
        {
            if (ShareSuccessCallback != null) //设置过拉起微信回调，赋值
            {

                ShareResultCallback = ShareSuccessCallback;
            }
            Util.RecordKeyPoint(53);
            JO.Call("shareIMG2WX", sharetype, filepath);
        }
        else
        {
            HintManagerPanel.Instance.add_Prompt("没有检测到微信，暂时无法使用该功能！");
        }
    }


    public void ShareToWx(string code)
    {
        DisPoseLuaFun(ref ShareResultCallback, code);
    }


    /// <summary>
    /// Separate from ShareResultCallback; WxShareUrl sets it and ShareUrlResult consumes it.
    /// </summary>
    LuaFunction ShareurlCallback = null;

    public void WxShareUrl(string url, string tile, string  description, string path, Boolean  shareType,LuaFunction callback = null)
    {

        bool installed = Isinstall_WX();
        if (installed)
        {
            if (callback != null) //设置过拉起微信回调，赋值
            {
                ShareurlCallback = callback;
            }
            Util.RecordKeyPoint(54);
            // Arguments go to ShareLinkUrl in this order, with shareType passed as a Java boolean.
            JO.Call("ShareLinkUrl",url,tile,description,path, shareType);
        }
        else
        {
            HintManagerPanel.Instance.add_Prompt("没有检测到微信，暂时无法使用该功能！");
        }

    }
    public void ShareUrlResult(string code)
    {
        DisPoseLuaFun(ref ShareurlCallback, code);
    }




    public void BindingAliyun(string aliyunid)
    {

        // The same id is written to both AppConst fields.
        AppConst.AliyunDeviceID = aliyunid;
        AppConst.AliyunDeviceIDTmp = aliyunid;
    }


    public void SetAliyunNotifictionParam(string param)
    {
        AppConst.AliyunNotifictionPoint = param;
    }

    /// <summary>
    /// 执行Lua方法
    /// </summary>
    private void DisPoseLuaFun(ref LuaFunction fun, string code)
    {
        // fun is passed by ref, so clearing it here clears the caller's field, and a null field
        // skips everything. Call, Dispose and clearing run in that order. If the Lua call throws,
        // the error is logged and the function is neither disposed nor cleared, so a later result
        // calls it again.
        try
        {
            if (fun != null)
            {
                fun.Call<string>(code);
                fun.Dispose();
                fun = null;
            }
        }
        catch (Exception ex)
        {
            Util.LogError("SDKManager:DisPoseLuaFun Exception" + fun.name + ex.Message);
        }
    }


    public void SaveQRCodeToAlbum(Texture2D tex2D)
    {
        string path = Application.persistentDataPath;
        string fileName = "SudoQRCode.png";

        if (JO == null)
        {
            AndroidJavaClass jcls = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            JO = jcls.GetStatic<AndroidJavaObject>("currentActivity");
        }
        // EncodeToPNG needs a readable texture. The bytes and file name go to the activity's
        // ScanFile, and success is reported to FeedbackCtrl as soon as that call returns, without
        // waiting for a native reply.
        byte[] bytes = tex2D.EncodeToPNG();
        JO.Call("ScanFile", fileName, bytes);

        Util.CallMethod("FeedbackCtrl", "SaveQRCodeCallBack", "succ");


    }

    public void GetPhoto()
    {
        string tempImgPath = "file://" + Application.persistentDataPath + "/Temp.jpg";
        StartCoroutine(LoadTexture(tempImgPath));
    }

    public void AndroidGetPhoto(string imgPath)
    {
        string tempImgPath = "file://" + Util.DataPath + imgPath;
        Debug.Log("Certification======android发送消息到cs,获取图片");
        StartCoroutine(LoadTexture(tempImgPath));
    }

    IEnumerator LoadTexture(string path)
    {
        Debug.Log("Certification===显示图片加载中。。。");
        using WWW www = new WWW(path);
        // Yielding the WWW suspends the coroutine until the load ends, whether it succeeded or
        // failed.
        yield return www;
        Debug.Log("Certification======图片加载完毕，通知lua改变图片");

        Debug.Log("www.error==============>" + www.error);

        // A null or empty error means success and the texture goes to
        // CertificationCtrl.OnChangePhoto. Any error only calls OnUploadFailed, with no arguments.
        if (string.IsNullOrEmpty(www.error))
        {
            Util.CallMethod("CertificationCtrl", "OnChangePhoto", www.texture);
        }
        else
        {
            Util.CallMethod("CertificationCtrl", "OnUploadFailed");

        }
    }

    public void IosSaveQRCodeCallBack(string msg)
    {
        Debug.Log("SavePhoto===IosSaveQRCodeCallBack==" + msg);
        // The iOS path passes its own message on, while SaveQRCodeToAlbum always reports succ.
        Util.CallMethod("FeedbackCtrl", "SaveQRCodeCallBack", msg);
    }


    public void DatePickerInfo(string date)
    {
        Debug.Log("Certification======调用lua，修改日期=="+ date);
        Util.CallMethod("CertificationCtrl", "OnChangeDate", date);
    }

    public void ChooseIDTypeResult(string info)
    {
        Debug.Log("Certification======ChooseIDTypeResult，修改身份类型==" + info);
        // info is expected as number_text: "2_passport" calls SelectIdType(2, "passport"). Without
        // an underscore st[1] is out of range, and a non-numeric first part makes int.Parse throw.
        string[] st = info.Split('_');
        if (st.Length != 0)
        {
            Util.CallMethod("CertificationCtrl", "SelectIdType", int.Parse(st[0]), st[1]);
        }
    }


    //android复制文本
    public void CopyText(string searchTxt)
    {



        if (JO == null)
        {
            AndroidJavaClass jcls = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            JO = jcls.GetStatic<AndroidJavaObject>("currentActivity");
        }
        AndroidJavaClass contextC = new AndroidJavaClass("android.content.Context");
        AndroidJavaClass clipDC = new AndroidJavaClass("android.content.ClipData");
        // Copies through the Android clipboard API: get ClipboardManager via
        // Context.CLIPBOARD_SERVICE, wrap the text with ClipData.newPlainText under the label
        // Label, then set it as the primary clip.
        AndroidJavaObject clm = JO.Call<AndroidJavaObject>("getSystemService", contextC.GetStatic<AndroidJavaObject>("CLIPBOARD_SERVICE"));
        AndroidJavaObject jo = JO.Call<AndroidJavaObject>("getApplicationContext");
        AndroidJavaObject jla = new AndroidJavaObject("java.lang.String", searchTxt);
        AndroidJavaObject jlb = new AndroidJavaObject("java.lang.String", "Label");
        AndroidJavaObject cd = clipDC.CallStatic<AndroidJavaObject>("newPlainText", jlb, jla);
        clm.Call("setPrimaryClip", cd);

    }

    public void JumpToQQ()
    {
        if (JO == null)
        {
            AndroidJavaClass jcls = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            JO = jcls.GetStatic<AndroidJavaObject>("currentActivity");
        }
        JO.Call("JumpToQQ");
    }

    public void JumpToWeixin()
    {
        bool installed = Isinstall_WX();
        if (installed)
        {
            Debugger.Log("[SDKManager] JumpToBizProfile");
            if (JO == null)
            {
                AndroidJavaClass jcls = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                JO = jcls.GetStatic<AndroidJavaObject>("currentActivity");
            }
            JO.Call("JumpToWeixin");
        }
        else
        {
            HintManagerPanel.Instance.add_Prompt("没有检测到微信，暂时无法使用该功能！");
        }
    }


    public void GetIMEI()
    {
        if (JO == null)
        {
            AndroidJavaClass jcls = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            JO = jcls.GetStatic<AndroidJavaObject>("currentActivity");
        }

        JO.Call("getImei");

    }


    public void GetDeviceID()
    {
        AppConst.DeviceID = "2";
    }

    public void DeviceID(string id)
    {
        AppConst.DeviceID = id;
    }

    public void GetFormId()
    {
        if (JO == null)
        {
            AndroidJavaClass jcls = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            JO = jcls.GetStatic<AndroidJavaObject>("currentActivity");
        }

        // GetFormID is called synchronously and its int return is stored directly, unlike the
        // string callbacks elsewhere.
        AppConst.FormId = JO.Call<int>("GetFormID");
    }

    public void SetCertificationDeviceInfo(string deviceId)
    {
        Debug.Log("SetCertificationDeviceInfo====deviceId"+ deviceId);
        AppConst.PointDeviceInfo = deviceId;
        // One device id feeds both the checkpoint data and CertificationUtil.
        CertificationUtil.DeviceID = deviceId;
    }

    public void GetSplashInfo()
    {
         if (JO == null)
        {
            AndroidJavaClass jcls = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            JO = jcls.GetStatic<AndroidJavaObject>("currentActivity");
        }
        
    }

    public void SplashInfo(string id)
    {
        AppConst.SplashInfo = id;
    }

    public void InitAds(int[] ADIDs, string[] ADAPPID, string[][] ADPOSID)
    {
        StartCoroutine(ADInit(ADIDs, ADAPPID, ADPOSID));
    }

    public IEnumerator ADInit(int[] ADIDs, string[] ADAPPID, string[][] ADPOSID)
    {
        // Each ADIDs entry is a 1-based type that indexes ADAPPID and ADPOSID, and entries outside
        // 1..ADAPPID.Length are skipped. For example, ADIDs {2} with three app ids uses ADAPPID[1]
        // and ADPOSID[1][0..4].
        for (int i = 0; i < ADIDs.Length; i++)
        {
            int type = ADIDs[i];
            if (type <= ADAPPID.Length && type >= 1)
            {
                // ADPOSID[type - 1] needs at least five entries, read in order as native, banner,
                // reward video, full and CAD position ids.
                InitAD(ADIDs[i], ADAPPID[ADIDs[i] - 1], ADPOSID[(ADIDs[i] - 1)][0], ADPOSID[(ADIDs[i] - 1)][1], ADPOSID[(ADIDs[i] - 1)][2], ADPOSID[(ADIDs[i] - 1)][3], ADPOSID[(ADIDs[i] - 1)][4]);
                // The 2-second wait follows only an entry that was initialized, so skipped types
                // add no delay.
                yield return new WaitForSeconds(2);
            }
        }
    }

    private void InitAD(int type, string APPID, string NativeAdPOSID, string BannerAdPOSID, string RewardVideoAdPOSID, string FullAD, string CAD)
    {
        try
        {
            // Exceptions are caught and logged per type, so one failing init does not stop the
            // ADInit loop.
            JO.Call("InitADsdk", type, APPID, NativeAdPOSID, BannerAdPOSID, RewardVideoAdPOSID, FullAD);
        }
        catch (Exception e)
        {
            Debug.LogError(string.Format("init ad : {0} exception. e: {1}", type, e));
        }
    }

    public void ShowAD(int type, int id)
    {

        // There is no null check on JO here, unlike the lazy-fetching methods.
        JO.Call("ShowAD", type, id);
    }

    public void ShowKaiPingAD()
    {
    }


    public void DatePicker()
    {
        Debug.Log("DataPicker");
        JO.Call("DatePicker");
    }

    public void UploadPhoto()
    {
        Debug.Log("UploadPhoto");
    }
    public void ChooseIDType()
    {

    }

    public void TakePhoto(string option)
    {
        // The activity receives the option and a destination path of Util.DataPath plus PhotoImg.
        JO.Call("TakePhoto",option, Util.DataPath + "PhotoImg");


    }

    public void LoadAd(int vendor, int ad_Type)
    {

    }

    public void CloseAD(int type, int id)
    {
        JO.Call("CloseAD", type, id);
    }

    public void SetADPannel(int pannel)
    {
        JO.Call("SetAdPannel", pannel);
    }




    

    public void SudokuADResult(string _msg)
    {
        // The message string is forwarded unchanged to the Lua PlayerModel.
        Util.CallMethod("PlayerModel", "SudokuADResult", _msg);
    }

    public void setChuanshajiaInit(string _id, int _type)
    {

        if (JO == null)
        {
            AndroidJavaClass jcls = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            JO = jcls.GetStatic<AndroidJavaObject>("currentActivity");
        }



    }


    public void LoadADs(int adType, string adid = null)
    {
        if (JO == null)
        {
            AndroidJavaClass jcls = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            JO = jcls.GetStatic<AndroidJavaObject>("currentActivity");
        }


        
    }

    public void ScheduleLocalNotification(string key, string title, string body, string time, int intervalType)
    {
    }

    public void CancelLocalNotification(string key)
    {
    }

    public void CancelTypeLocalNotification(string key)
    {

    }

    public void CancelAllLocalNotification()
    {

    }





    LuaFunction GetLocationCallback;
    public void GetUserlocation(LuaFunction LocationFun)
    {
        // A null argument keeps the earlier callback, and GeDeresult consumes it.
        if (LocationFun != null)
        {
            GetLocationCallback = LocationFun;
        }
        if (JO == null)
        {
            AndroidJavaClass jcls = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            JO = jcls.GetStatic<AndroidJavaObject>("currentActivity");
        }

    }

    LuaFunction LocationSuccessCallback;
    /// <summary>
    /// Consumes GetLocationCallback, the field GetUserlocation sets; LocationSuccessCallback is not
    /// touched here.
    /// </summary>
    public void GeDeresult(string code)
    {
        DisPoseLuaFun(ref GetLocationCallback, code);
    }





    public void RegisterXG(string userid)
    {
        if (JO == null)
        {
            AndroidJavaClass jcls = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            JO = jcls.GetStatic<AndroidJavaObject>("currentActivity");
        }
    }

    public void LogOffXG(string userid)
    {
        if (JO == null)
        {
            AndroidJavaClass jcls = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            JO = jcls.GetStatic<AndroidJavaObject>("currentActivity");
        }
    }

    public void SetXGTag(string  tag)
    {
        if (JO == null)
        {
            AndroidJavaClass jcls = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            JO = jcls.GetStatic<AndroidJavaObject>("currentActivity");
        }
    }

    public void DeleteXGTag(string tag)
    {
        if (JO == null)
        {
            AndroidJavaClass jcls = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            JO = jcls.GetStatic<AndroidJavaObject>("currentActivity");
        }
    }

    public void OnOpenTake(string panelName)
    {

    }

    public void OnOpenTakePhoto(string panelName)
    {

    }


    public void getAndroidMemory()
    {

    }

    public void CreateVideoAndAudio(string _appid)
    {

    }
    public void EnableWebSdkInterOperability(bool isopen)
    {

    }
    public void ReceiveSpeaker(string usermsg)
    {
        // The voice chat callbacks forward their arguments unchanged to AgVoiceChatModel
        // functions.
        Util.CallMethod("AgVoiceChatModel", "ChatReceiveUser", usermsg);

    }

    public void ReceiveIosSpeaker(int _uid, int volume)
    {

        Util.CallMethod("AgVoiceChatModel", "ChatIosReceiveUser", _uid,volume);

    }
    public void AudioMixingStateChanged(string state_errorCode)
    {
        // State and error code arrive as one string, and Lua receives it as is.
        Util.CallMethod("AgVoiceChatModel", "onAudioMixingStateChanged", state_errorCode);

    }



    string TAG = "Agora";


    public void ResetApplication()
    {
        // Needs JO already set; there is no null check.
        JO.Call("ResetApplication");

    }


}
