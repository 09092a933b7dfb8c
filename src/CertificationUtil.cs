/*
 * Runs the anti-addiction checks against a remote server and passes each result to the Lua side.
 * Each public request method starts a coroutine on WWWHelper.Instance. The coroutine posts a
 * WWWForm built from the static fields, decodes the JSON reply with MiniJson and stores the
 * returned status in _certificationStatus. It then calls a CertificationModel function through
 * Util.CallMethod. Callers must fill the setters (Name, IdNumber, BirthInfo, DeviceID, the image
 * arrays) before starting the request that sends them, because the form is read from these shared
 * statics when the coroutine runs.
 */
using LuaFramework;
using UnityEngine.Purchasing;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.Networking;

public class CertificationUtil
{
    /// <summary>
    /// Stays -1 until a server reply arrives; GetStatus, SendInfo, RemainTime and ManualAudit each
    /// overwrite it from the reply's "status" field.
    /// </summary>
    public static int CertificationStatus
    {
        get { return _certificationStatus; }
        set { _certificationStatus = value; }
    }

    public static int IdentityType
    {
        get { return _identityType; }
        set { _identityType = value; }
    }

    public static int PicType
    {
        get { return _picType; }
        set { _picType = value; }
    }

    public static string DeviceID
    {
        get { return _deviceID; }
        set { _deviceID = value; }
    }

    /// <summary>
    /// Name, IdNumber and BirthInfo are write-only and are read only when SendInfo or ManualAudit
    /// builds its form.
    /// </summary>
    public static string Name
    {
        set { _name = value; }
    }

    public static string IdNumber
    {
        set { _idNumber = value; }
    }

    public static string BirthInfo
    {
        set { _birthInfo = value; }
    }

    /// <summary>
    /// Filled from the reply's "overnight" field, and only when the status is 2.
    /// </summary>
    public static int TimeRangeLimit
    {
        get { return _timeRangeLimit; }
        set { _timeRangeLimit = value; }
    }
    /// <summary>
    /// Every request in this class builds its URL from index 0.
    /// </summary>
    static string[] CertificationUrl = new string[]{
        "http://anti-addict.example:8088/antiServer/antiaddiction/",
        "http://203.0.113.28:8088/antiServer/antiaddiction/"
    };
    static int _certificationStatus = -1;
    /// <summary>
    /// Sent as the "type" field by SendInfo.
    /// </summary>
    static int _identityType = 0;
    static int _picType = -1;                        //照片类型，1：人像面照片，2：国徽面照片，3：手持面照片
    static string _deviceID = "";
    static string _name = "";
    static string _idNumber = "";
    static string _birthInfo = "";
    /// <summary>
    /// ManualAudit uploads these raw bytes, for example as returned by ImgToByte.
    /// </summary>
    public static byte[] _idCardInfo = null;
    public static byte[] _handleCardInfo = null;
    static int _timeRangeLimit = 0;                  //未成年可玩时间段
    static string _gameFlag = "3";                  //游戏标识 1:熊骑士；2:甜点找茬，3:数独；用于防沉迷数据分析
    //国家防沉迷相关说明地址
    public static string certifyUrl = "http://www.nppa.gov.cn/nppa/contents/279/74483.shtml";

    /// <summary>
    /// 获取账号防沉迷认证状态
    /// </summary>
    public static void GetCertificationStatus()
    {
        // Coroutines need a MonoBehaviour host, and this static class borrows WWWHelper.Instance
        // for that.
        WWWHelper.Instance.StartCoroutine(GetStatus());
    }

    public static IEnumerator GetStatus()
    {
        // The loop ends once retryTimes drops below 0, giving four attempts: after failures the
        // counter goes 3→2→1→0→-1. There is a one-second pause after each failure, including the
        // last one.
        int retryTimes = 3;
        do
        {
            WWWForm form = new WWWForm();
            form.AddField("uid", AppConst.UserId);
            form.AddField("gameId", _gameFlag);
            form.AddField("token", PlayerPrefs.GetString("sy_sudoku_token"));
            form.AddField("deviceId", _deviceID);
            using UnityWebRequest request = UnityWebRequest.Post(CertificationUrl[0] + "getAuthStatus?", form);
            request.timeout = 3;
            yield return request.SendWebRequest();

            // Only transport failures are retried. HTTP error statuses still reach the parsing
            // branch below.
            if (request.isNetworkError)
            {
                retryTimes--;
                yield return new WaitForSeconds(1f);
            }
            else
            {
                Debug.Log("request.downloadHandler.text===" + request.downloadHandler.text);
                Dictionary<string, object> responseInfo = MiniJson.JsonDecode(request.downloadHandler.text) as Dictionary<string, object>;
                if (responseInfo == null) break;    //不是JSON应答（如错误页）
                // MiniJson yields integers as long, hence the casts. A missing key or a value of
                // another type throws and ends the coroutine.
                if ((long)responseInfo["errorCode"] == 0)
                {               //获取成功
                    string uid = (string)responseInfo["uid"];
                    _certificationStatus = (int)(long)responseInfo["status"];
                    int remainTime = (int)(long)responseInfo["time"];    //剩余游戏时间
                    int failNum = 0;
                    if (_certificationStatus == 2)
                    {       //未成年身份
                        _timeRangeLimit = (int)(long)responseInfo["overnight"];
                    }
                    else if (_certificationStatus == 4)
                    {    //认证失败
                        failNum = (int)(long)responseInfo["failNum"];
                    }
                    // failNum stays 0 unless the status is 4, so Lua always receives both values.
                    Util.CallMethod("CertificationModel", "StatusResult", remainTime, failNum);
                }
                // Any decoded reply ends the loop. A non-zero errorCode produces no callback at
                // all.
                break;
            }
        }
        while (retryTimes >= 0);
    }

    public static void SendCertificationInfo()
    {
        WWWHelper.Instance.StartCoroutine(SendInfo());
    }

    /// <summary>
    /// Submits the name and ID number for verification, using the same four-attempt retry loop as
    /// GetStatus.
    /// </summary>
    public static IEnumerator SendInfo()
    {
        Debug.Log("SendInfo======================");

        int retryTimes = 3;
        do
        {
            WWWForm form = new WWWForm();
            form.AddField("uid", AppConst.UserId);
            form.AddField("gameId", _gameFlag);
            form.AddField("name", _name);
            form.AddField("idNum", _idNumber);
            form.AddField("deviceId", _deviceID);
            form.AddField("token", PlayerPrefs.GetString("sy_sudoku_token"));
            form.AddField("type", _identityType);
            using UnityWebRequest request = UnityWebRequest.Post(CertificationUrl[0] + "authentication", form);
            request.timeout = 3;
            yield return request.SendWebRequest();

            if (request.isNetworkError)
            {
                Debug.Log("request=======isNetworkError========");
                retryTimes--;
                yield return new WaitForSeconds(1f);
            }
            else
            {
                Debug.Log("request=======downloadHandler========" + request.downloadHandler.text);
                Dictionary<string, object> responseInfo = MiniJson.JsonDecode(request.downloadHandler.text) as Dictionary<string, object>;
                if (responseInfo == null) break;    //不是JSON应答（如错误页）
                if ((long)responseInfo["errorCode"] == 0)
                {               //认证请求发送成功
                    string uid = (string)responseInfo["uid"];
                    _certificationStatus = (int)(long)responseInfo["status"];
                    int failNum = 0;
                    if (_certificationStatus == 2)
                    {     //未成年人
                        _timeRangeLimit = (int)(long)responseInfo["overnight"];
                        // This starts a separate GetStatus coroutine that runs alongside this one.
                        // As a result, SendInfoResult below reaches Lua before StatusResult does.
                        GetCertificationStatus();
                    }
                    else if (_certificationStatus == 4)
                    {   //认证失败
                        failNum = (int)(long)responseInfo["failNum"];
                    }
                    // A non-zero errorCode skips this callback and simply ends the loop.
                    Util.CallMethod("CertificationModel", "SendInfoResult", failNum);
                }
                break;
            }
        }
        while (retryTimes >= 0);
    }

    public static void RemainTimeReq()
    {
        //缓存剩余游戏时间是为了之后用到
        int remain = PlayerPrefs.GetInt("cert_remainTime");
        // PlayerPrefs.GetInt returns 0 for a missing key, so both an absent cache and a cached
        // zero go to the server.
        if (remain == 0)
        {
            WWWHelper.Instance.StartCoroutine(RemainTime());
        }
        else
        {
            Util.CallMethod("CertificationModel", "SetRemainTime", remain);
        }
    }

    static IEnumerator RemainTime()
    {
        int retryTimes = 3;
        // On success, yield break leaves before the fallback call after the loop. Running out of
        // retries, or the break on a non-JSON reply, falls through to that fallback, which reports
        // "1" and 10 to Lua.
        do
        {
            WWWForm form = new WWWForm();
            form.AddField("uid", AppConst.UserId);
            form.AddField("gameId", _gameFlag);
            // The requested time is always 100.
            form.AddField("reqTime", 100);
            form.AddField("token", PlayerPrefs.GetString("sy_sudoku_token"));
            form.AddField("deviceId", _deviceID);
            using UnityWebRequest request = UnityWebRequest.Post(CertificationUrl[0] + "timeRemain?", form);
            request.timeout = 3;
            yield return request.SendWebRequest();

            if (request.isNetworkError)
            {
                retryTimes--;
                yield return new WaitForSeconds(1f);
            }
            else
            {
                Debug.Log("request.downloadHandler.text====>" + request.downloadHandler.text);
                Dictionary<string, object> responseInfo = MiniJson.JsonDecode(request.downloadHandler.text) as Dictionary<string, object>;
                if (responseInfo == null) break;    //不是JSON应答（如错误页）
                string deviceId = (string)responseInfo["deviceId"];
                int returnTime = (int)(long)responseInfo["returnTime"];
                string result = (string)responseInfo["result"];
                // This reply is not checked for an errorCode; its fields are read directly.
                _certificationStatus = (int)(long)responseInfo["status"];
                Util.CallMethod("CertificationModel", "ReqTimeResult", result, returnTime);
                yield break;
            }
        }
        while (retryTimes >= 0);

        //方案未敲定前，认证失败也允许游戏
        Util.CallMethod("CertificationModel", "ReqTimeResult", "1", 10);
    }

    public static void ManualAuditReq()
    {
        WWWHelper.Instance.StartCoroutine(ManualAudit());
    }

    /// <summary>
    /// Both image arrays must be non-null before this starts, because their Length is read while
    /// the form is built.
    /// </summary>
    static IEnumerator ManualAudit()
    {
        int retryTimes = 3;
        do
        {
            WWWForm form = new WWWForm();
            form.AddField("uid", AppConst.UserId);
            form.AddField("gameId", _gameFlag);
            form.AddField("name", _name);
            form.AddField("birthday", _birthInfo);
            Debug.Log("_birthInfo==========="+_birthInfo);
            form.AddBinaryData("idImage", _idCardInfo);
            form.AddBinaryData("handheldImage", _handleCardInfo);
            Debug.Log("_idCardInfo======="+_idCardInfo.Length);
            Debug.Log("_handleCardInfo======="+_handleCardInfo.Length);

            using UnityWebRequest request = UnityWebRequest.Post(CertificationUrl[0] + "checkphoto?", form);
            // The three-second timeout also covers uploading both images.
            request.timeout = 3;
            yield return request.SendWebRequest();

            if (request.isNetworkError)
            {
                retryTimes--;
                yield return new WaitForSeconds(1f);
            }
            else
            {
                Debug.Log("request.downloadHandler.text====>" + request.downloadHandler.text);
                Dictionary<string, object> responseInfo = MiniJson.JsonDecode(request.downloadHandler.text) as Dictionary<string, object>;
                if (responseInfo == null) break;    //不是JSON应答（如错误页）
                string photoRes = (string)responseInfo["result"];
                _certificationStatus = (int)(long)responseInfo["status"];
                // Lua receives the "result" string unchanged.
                Util.CallMethod("CertificationModel", "ManualAuditResult", photoRes);
                break;
            }
        }
        while (retryTimes >= 0);
    }

    //从指定路径读取图片返回流信息
    public static byte[] ImgToByte(string path)
    {
        Debug.Log(" @ ! the texture path is + !!    " + path);
        // FileStream throws if the file does not exist, and the exception reaches the caller.
        FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
        fs.Seek(0, SeekOrigin.Begin);
        byte[] imagebyte = new byte[fs.Length];
        // The whole file is read in a single Read call, with its length narrowed to int.
        fs.Read(imagebyte, 0, (int)fs.Length);
        fs.Close();
        fs.Dispose();
        fs = null;
        return imagebyte;
    }

    public static string ImgToBase64(byte[] data)
    {
        // Encodes the bytes as standard Base64 text, for example to embed image data in a string.
        return Convert.ToBase64String(data);
    }

    public static bool IsTeenageCertify()
    {
        // True for status 2, which the replies mark as a minor, and also for -2.
        return _certificationStatus == 2 || _certificationStatus == -2;
    }
}
