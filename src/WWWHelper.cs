/*
 * Hosts WWW downloads as coroutines on one persistent GameObject: Instance builds it on first use,
 * AddWWWTask starts a DownLoad coroutine, and DownLoad calls begin, waits for the request, then
 * calls finish or error.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// 常驻的下载/协程宿主：Instance 不存在时创建一个 "WWWHelper" 物体。
/// </summary>
public class WWWHelper : MonoBehaviour
{
    public delegate void WWWBeginDownLoad();
    public delegate void WWWFinishDownLoad(WWW www);
    public delegate void WWWDownLoadError(WWW www, WWWRequest req);
    public delegate void WWWDownloadGrogress(float progress);

    private static WWWHelper _instance;

    public static WWWHelper Instance
    {
        get
        {
            // Unity's == also treats a destroyed helper as null, so a new GameObject is made in
            // that case.
            if (_instance == null)
            {
                GameObject go = new GameObject("WWWHelper");
                DontDestroyOnLoad(go);
                _instance = go.AddComponent<WWWHelper>();
            }
            return _instance;
        }
    }

    public void AddWWWTask(WWWRequest req, WWWBeginDownLoad begin, WWWFinishDownLoad finish, WWWDownLoadError error)
    {
        StartCoroutine(DownLoad(req, begin, finish, error));
    }

    IEnumerator DownLoad(WWWRequest req, WWWBeginDownLoad begin, WWWFinishDownLoad finish, WWWDownLoadError error)
    {
        if (begin != null) begin();
        WWW www = new WWW(req.url);
        yield return www;
        // A null or empty error means success; a null callback is skipped, and the error callback
        // also receives the request.
        if (string.IsNullOrEmpty(www.error))
        {
            if (finish != null) finish(www);
        }
        else if (error != null)
        {
            error(www, req);
        }
    }
}
