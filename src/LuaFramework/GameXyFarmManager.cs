/*
 * Prepares the local data folder from the app package, asks two update servers at once for the
 * current resource version, and then either starts the game or downloads the changed files listed
 * in a remote manifest. Awake runs Init, and Init calls CheckExtractResource, which chooses one of
 * three paths: a full copy of lua files (OnExtractResource), a copy of the remaining files
 * (OnCheckRemainRes), or going straight to OnUpdateResource. OnUpdateResource reads the results
 * that OnHotUpdate and OnHotUpdate2 leave in the shared fields Update1, Update2 and upDateInfo.
 * After each download round it restarts itself, until the server needs no download and
 * OnResourceInited starts Lua, networking and login once. PlayerPrefs keys hold the cached
 * resource version and whether the non-lua copy finished.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine.Networking;
using UnityEngine.Purchasing;
using System.IO;

namespace LuaFramework
{
    public class GameXyFarmManager : Manager
    {
        List<string> downloadFiles = new List<string>();

        /// <summary>
        /// Set in OnUpdateResource when the app's major or minor version is newer than the saved
        /// one; if the server then answers result 1, the resources are extracted again from the
        /// package.
        /// </summary>
        private bool is_updatares = false;

        /// <summary>
        /// Becomes true only at the end of OnInitialize, after Lua, network and sound have been
        /// started.
        /// </summary>
        protected static bool initialize = false;


        /// <summary>
        /// 打点管理器
        /// </summary>
        CheckPointManager cpm;

        float heartBeat = 1f;
        /// <summary>
        /// Raw JSON reply from a successful update request; both OnHotUpdate coroutines write it,
        /// and OnUpdateResource decodes and then clears it.
        /// </summary>
        string upDateInfo = "";

        HttpDownLoad DownLoader;

        /// <summary>
        /// Bytes in one megabyte (1024 × 1024), used by GetCapacity.
        /// </summary>
        private const long MBytes = 1048576L;

        /// <summary>
        /// 初始化游戏管理器
        /// </summary>
        void Awake()
        {
            Init();

        }

        /// <summary>
        /// 初始化
        /// </summary>
        void Init()
        {
            Debug.Log("Init======游戏管理器初始化====");
            // The checkpoint manager may be null; the later calls use ?. so a missing manager only
            // skips the records.
            cpm = LuaHelper.GetCheckPointManager();
            if (cpm == null)
            {
                Debug.Log("CheckPoint======打点管理器获取为空====");
            }
            else
            {
                cpm.ReadLocalPointInfo();
                cpm.AddPointData("A1", 0, "", true);
            }
            // Keeps this object, and the coroutines it runs, alive across scene loads.
            DontDestroyOnLoad(gameObject);

            Util.GetPkgIdCorotinue();
            Util.InitPackageState();

            // GetInt returns 0 for a missing key, so cached bundles are cleared both when
            // SudokuFileStatus was never set and when it is 0.
            if (PlayerPrefs.GetInt("SudokuFileStatus") == 0)
            {
                Util.ClearupAllBundles();
            }


            Debug.Log("Init======检查更新资源====");
            cpm?.AddPointData("A2", 0, "", true);


            CheckExtractResource(); //释放资源
            Screen.sleepTimeout = SleepTimeout.NeverSleep;
            Application.targetFrameRate = 30;
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        public void CheckExtractResource()
        {
            // Local data counts as already extracted only when the data folder, its lua subfolder
            // and files.txt all exist; otherwise a full extraction runs.
            bool resUpdated = Directory.Exists(Util.DataPath)
                && Directory.Exists(Util.DataPath + "lua/")
                && File.Exists(Util.DataPath + "files.txt");
            if (resUpdated)
            {
              
                // Sudoku_ResComplete becomes 1 only at the end of OnCheckRemainRes, so 0 means the
                // copy of the non-lua files never finished; it is redone and then continues into
                // OnUpdateResource.
                if(PlayerPrefs.GetInt("Sudoku_ResComplete") == 0)
                {
                    StartCoroutine(OnCheckRemainRes(true));
                }
                else
                {
                    AppFacade.Instance.GetManager<ResourceManager>("ResourceManager").Initialize();
                    StartCoroutine(OnUpdateResource());
                }
            }
            else
            {
                StartCoroutine(OnExtractResource());
            }
        }

        /// <summary>
        /// 启动在此释放 需要的资源
        /// </summary>
        IEnumerator OnExtractResource()
        {
            // If a.bytes is already in persistentDataPath, extraction ends with ResetApplication
            // instead of going on to the update check.
            bool needReset = false;
            if (File.Exists(Path.Combine(Application.persistentDataPath, "a.bytes")))
            {
                needReset = true;
            }
            string dataPath = Util.DataPath;  //数据目录
            string resPath = Util.AppContentPath(); //游戏包资源目录

            Util.ClearupAllBundles();

            Util.GetPkgIdCorotinue();

            yield return new WaitForSeconds(1);

            Directory.CreateDirectory(dataPath);
            string infile = resPath + "files.txt";
            string outfile = dataPath + "files.txt";
            // The old manifest is deleted before the package copy is written, so a stale files.txt
            // is not kept.
            if (File.Exists(outfile))
            {
                File.Delete(outfile);
            }
            
           Util.Log(outfile);
          


            #region 先释放files.txt

            // On Android the package content path lies inside the APK and File APIs cannot read
            // it, so WWW fetches the bytes; other platforms copy the file directly.
            if (Application.platform == RuntimePlatform.Android)
            {
                WWW www = new WWW(infile);
                yield return www;
                if (www.isDone && www.error == null)
                {
                    File.WriteAllBytes(outfile, www.bytes);
                }
                yield return 0;
            }
            else
            {
                File.Copy(infile, outfile, true);
            }
            yield return new WaitForEndOfFrame();
            #endregion


            #region 在释放剩下的资源
            // Each manifest line is "path|…", and only the part before the first '|' is used.
            // Paths containing "lua" are copied now and the rest are left for OnCheckRemainRes;
            // for example, "lua/Logic/Game.lua|…" is copied from the package path to the same
            // relative path under the data path.
            string[] files = File.ReadAllLines(outfile);
            for (int i = 0; i < files.Length; i++)
            {
                
                string[] fileInfoArr = files[i].Split('|');
                if(fileInfoArr[0].Contains("lua"))
                {
                    infile = resPath + fileInfoArr[0];
                    outfile = dataPath + fileInfoArr[0];

                    string dir = Path.GetDirectoryName(outfile);
                    
                    if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);

                    if (Application.platform == RuntimePlatform.Android)
                    {
                        WWW www = new WWW(infile);
                        yield return www;

                        if (www.isDone)
                        {
                            File.WriteAllBytes(outfile, www.bytes);
                        }
                        yield return 0;
                    }
                    else
                    {
                        if (File.Exists(outfile))
                        {
                            File.Delete(outfile);
                        }
                        File.Copy(infile, outfile, true);
                    }
                }
                
            }
            #endregion

            // Records the app version as the resource version, so the next OnUpdateResource sees
            // no major or minor change.
            PlayerPrefs.SetString("renvonor_Sudoku_Vec", Application.version);

            cpm?.AddPointData("A3", 0, "", true);

            yield return new WaitForEndOfFrame();
            // Started without waiting, so the non-lua copy runs alongside the reset or update
            // check; with isContinue false it does not start OnUpdateResource itself.
            StartCoroutine(OnCheckRemainRes(false));
            if (needReset)
            {
                SDKManager.m_instance.ResetApplication();
            }
            else
            {
                StartCoroutine(OnUpdateResource());
            }
        }

        /// <summary>
        /// Copies every manifest entry whose path does not contain "lua", the complement of
        /// OnExtractResource, then marks the copy complete; with isContinue true it also starts the
        /// update check.
        /// </summary>
        IEnumerator OnCheckRemainRes(bool isContinue = false)
        {
            string infile = Util.AppContentPath() + "files.txt";
            string outfile = Util.DataPath + "files.txt";
            string[] files = File.ReadAllLines(outfile);
            for (int i = 0; i < files.Length; i++)
            {

                string[] fileInfoArr = files[i].Split('|');
                if (!fileInfoArr[0].Contains("lua"))
                {
                    infile = Util.AppContentPath() + fileInfoArr[0];
                    outfile = Util.DataPath + fileInfoArr[0];
                    // Skips entries such as "../x" whose full path would resolve outside the data
                    // folder.
                    if (!IsInsideFolder(Util.DataPath, outfile)) continue;

                    string dir = Path.GetDirectoryName(outfile);

                    if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);

                    if (Application.platform == RuntimePlatform.Android)
                    {
                        WWW www = new WWW(infile);
                        yield return www;

                        if (www.isDone)
                        {
                            File.WriteAllBytes(outfile, www.bytes);
                        }
                        yield return 0;
                    }
                    else
                    {
                        if (File.Exists(outfile))
                        {
                            File.Delete(outfile);
                        }
                        File.Copy(infile, outfile, true);
                    }
                }

            }
            Debug.Log("Unity_Res===RemainRes==资源加载完成");
            // The flag is set only after the whole loop, so an interrupted copy is redone at the
            // next launch through CheckExtractResource.
            PlayerPrefs.SetInt("Sudoku_ResComplete", 1);
            if (isContinue) StartCoroutine(OnUpdateResource());
        }
        /// <summary>
        /// 获取文件大小
        /// </summary>
        /// <param name="byteLen"></param>
        /// <returns></returns>
        string GetCapacity(long byteLen)
        {
            // Example: 1572864 bytes / 1048576 = 1.5, which gives "1.50M".
            return string.Format("{0}M", (byteLen / (double)MBytes).ToString("f2"));
        }

        /// <summary>
        /// Resolves both paths to full form and adds a trailing separator to the root before an
        /// ordinal, case-sensitive prefix test. With root "/d/data", the root becomes "/d/data/";
        /// "/d/data/../x" resolves to "/d/x" and fails, and "/d/data2/x" fails because of the
        /// separator. An empty baseDir means the current directory.
        /// </summary>
        private static bool IsInsideFolder(string baseDir, string candidate)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                root += Path.DirectorySeparatorChar;
            }
            return Path.GetFullPath(candidate).StartsWith(root, StringComparison.Ordinal);
        }
        /// <summary>
        /// 下载文件
        /// </summary>
        void Update()
        {
            // Drives HttpDownLoadManager once per frame, while OnUpdateResource waits on its task
            // counters.
            HttpDownLoadManager.Update();
            if (DownLoader == null) return;
        }
        /// <summary>
        /// Counts rounds in which both servers failed; it survives OnUpdateResource restarts and
        /// returns to 0 when the third failure shows the dialog.
        /// </summary>
        private int failContIndex = 0;
        /// <summary>
        /// Outcome of OnHotUpdate (Update2State is the same for OnHotUpdate2); both are reset to
        /// Defult before each round.
        /// </summary>
        public enum Update1State
        {
            Defult,           //开始检测
            ConnectionFail,   //连接失败
            ConnectionSuc     //连接成功
        }

        private Update1State Update1;

        public enum Update2State
        {
            Defult,           //开始检测
            ConnectionFail,   //连接失败
            ConnectionSuc     //连接成功
        }

        private Update2State Update2;
        /// <summary>
        /// 热更新资源
        /// </summary>
        IEnumerator OnUpdateResource()
        {
            // The mere presence of debug.txt in persistentDataPath switches logging on.
            if (File.Exists(Path.Combine(Application.persistentDataPath, "debug.txt")))
            {
                Util.SetLogState(1);
            }

            SDKManager.m_instance.GetFormId();
            gameObject.AddComponent<LaunchUmengGame>();
            yield return null;

            // Non-mobile platforms skip the server check and go straight to resource
            // initialisation.
            if (!Application.isMobilePlatform)
            {
                OnResourceInited();
                yield break;
            }

            // Defaults to the current app version when nothing has been saved yet.
            string savedVersion = PlayerPrefs.GetString("renvonor_Sudoku_Vec", Application.version);
            if (String.IsNullOrEmpty(savedVersion)) savedVersion = "0.0";
            string cVer = Application.version;
            is_updatares = false;
            // Compares only the first two dot parts. Example: saved "1.2.15" and app "1.3.0" have
            // equal majors, and minor 3 > 2, so savedVersion becomes "1.3.0" and is_updatares is
            // set.
            if (!string.Equals(cVer, savedVersion))
            {
                string[] ver = savedVersion.Split('.');
                string[] cver = cVer.Split('.');

                int major = int.Parse(ver[0]);
                int cmajor = int.Parse(cver[0]);
                int minor = int.Parse(ver[1]);
                int cminor = int.Parse(cver[1]);
                if (cmajor > major)
                {
                    savedVersion = cVer;
                    is_updatares = true;
                    PlayerPrefs.SetString("renvonor_Sudoku_Vec", cVer);
                }
                else if (cminor > minor)
                {
                    savedVersion = cVer;
                    is_updatares = true;
                    PlayerPrefs.SetString("renvonor_Sudoku_Vec", cVer);
                }
            }
            // The last dot part is sent as the version number: "1.2.15" sends 15. int.Parse throws
            // if that part is not numeric.
            string version = savedVersion.Substring(savedVersion.LastIndexOf('.') + 1);

            WWWForm form = new WWWForm();
            form.AddField("version", int.Parse(version));   //当前版本
            int channel = Util.GetChannel();
            form.AddField("channel", channel);//渠道
            form.AddField("adv", 2);
            form.AddField("formid", Util.GetFormState());
            int uid = PlayerPrefs.GetInt("sy_sudoku_uid", -1);
            form.AddField("uid", uid);
            // Waits one second once if the package file is missing, then reads it either way.
            if (!File.Exists(Util.PkgPath))
            {
                yield return new WaitForSeconds(1);
            }

            Util.GetPkgFormFile();


            Update1 = Update1State.Defult;
            Update2 = Update2State.Defult;

            // Both servers are asked in parallel with the same form; started by name so each
            // coroutine receives the form as its argument.
            StartCoroutine("OnHotUpdate", form);
            StartCoroutine("OnHotUpdate2", form);

            // A success from either server ends the wait. Only when both have failed is a failure
            // counted; the first two failures start a fresh OnUpdateResource and end this one. The
            // third failure shows a dialog whose confirm button restarts the check, and this
            // coroutine idles until it is pressed.
            while (true)
            {
                if (Update1 == Update1State.ConnectionSuc || Update2 == Update2State.ConnectionSuc)
                {
                    break;
                }
                else if (Update1 == Update1State.ConnectionFail && Update2 == Update2State.ConnectionFail)
                {
                    failContIndex++;
                    GameStartUp.Instance.txt.text += "\n failContIndex" + failContIndex;
                    if (failContIndex < 3)
                    {
                        Debug.Log(" failContIndex" + failContIndex);
                        StartCoroutine(OnUpdateResource());
                        yield break;
                    }
                    else if (failContIndex == 3)
                    {
                        failContIndex = 0;
                        bool needWaiting = true;
                        cpm?.AddPointData("B1", 0, "", true);
                        WarnBoxPanel.Instance.showWarnBoxInternet("提示", "连接到服务器出错,请检查您的网络,点击确定重试.给您带来的不便,敬请谅解."
                            , false, () => {
                                checkVec.Dispose();
                                checkVeca.Dispose();
                                StartCoroutine(OnUpdateResource()); needWaiting = false;
                            }, () => { });
                        if (needWaiting == false)
                        {
                            yield break;
                        }
                        while (needWaiting == true)
                        {
                            yield return new WaitForSeconds(1);
                        }
                        yield break; // 确定回调已重新开始检测
                    }
                }
                else
                {
                    yield return 0;
                }
            }

            Dictionary<string, object> dicInfo = new Dictionary<string, object>();

            if (Update1 == Update1State.ConnectionSuc || Update2 == Update2State.ConnectionSuc)
            {
                // MiniJson numbers come back as long, which is why each numeric field below is
                // cast from long.
                dicInfo = MiniJson.JsonDecode(upDateInfo) as Dictionary<string, object>;
                upDateInfo = "";
                cpm?.AddPointData("A4", 0, "", true);
            }
            
            long result = (long)dicInfo["result"];





            Debug.Log("Unity-Sudoku=========>" +  result);





            long versionType = (long)dicInfo["versionType"];
            // versionType is stored as text under SudoVersionFlag.
            PlayerPrefs.SetString("SudoVersionFlag", versionType.ToString());
            string url = (string)dicInfo["url"];

            int versionresult = (int)(long)dicInfo["version"];

            Debug.Log("Sudoku======>OnUpdateResource555555555555555555555");
            Debug.Log("Sudoku----version======================>" + versionresult);

            


            // Only result 1 together with versionType 1 stores ServiceShowAd 0 and package state
            // 2; any other pair stores 1 and resets the package state.
            if (result == 1 && versionType == 1)
            {
                PlayerPrefs.SetInt("ServiceShowAd", 0);
                Util.SetPackageState(2);
            }
            else
            {
                PlayerPrefs.SetInt("ServiceShowAd", 1);
                Util.InitPackageState();
                cpm?.AddPointData("A5", 0, "", true);
            }
            // The ad list key depends on the platform; a missing key leaves AppConst.AdList
            // unchanged, and a non-string value is caught and logged.
            try
            {
                string str;
                if (RuntimePlatform.IPhonePlayer == Application.platform)
                {
                    str = "iosads";
                }
                else
                {
                    str = "adroidads";
                }

                if (dicInfo.ContainsKey(str)) AppConst.AdList = (string)dicInfo[str];
                
            }
            catch (Exception e)
            {
                Debug.LogError("get ad error " + e);
            }

            // result 1 needs no download: if the app version just advanced, the package is
            // extracted again (which ends in another update check), otherwise the game starts.
            // result 3 hands url and version to ExigenStop. Any other result downloads the new
            // version.
            if (result==1)
            {
                cpm?.AddPointData("B2", 0, "", true);
                if (is_updatares)
                {
                    StartCoroutine(OnExtractResource());//通过用户总是是否改变进行书否资源解压 用来允许后台更新资源但是等下次游戏重启的时候才会新解压
                    is_updatares = false;
                }
                else
                {
                    OnResourceInited();
                }
            }
            else if (result == 3)
            {
                cpm?.AddPointData("B3", 0, "", true);
                GameStartUp.Instance.ExigenStop(2, url, versionresult.ToString());
            }
            else
            {

                string dataPath = Util.DataPath;  //数据目录

                // Example: url "U" and version 42 give "U/42/files.txt".
                string listUrl = url + "/" + versionresult + "/files.txt";

                Debug.Log("Update====listUrl====" + listUrl);


                UnityWebRequest www;

                // Repeats the GET until it succeeds with a non-empty body; after a failure a
                // dialog either retries (needWaiting becomes false) or quits the app.
                while (true)
                {
                    www = UnityWebRequest.Get(listUrl);

                    yield return www.SendWebRequest();
                    if (!www.isNetworkError && !www.isHttpError && www.downloadHandler.data.Length >= 1)
                    {
                        break;
                    }
                    else
                    {
                        cpm?.AddPointData("B4", 0, "", true);
                        Debug.Log("Url连接失败==================" + www.error);
                        www.Dispose();
                        bool needWaiting = true;

                        WarnBoxPanel.Instance.showCSWarnBox("提示", "获取更新列表失败,请检查您的网络,点击确定重试.给您带来的不便,敬请谅解."
                            , true, () => { needWaiting = false; }
                            , () => { Application.Quit(); },false);
                        while (needWaiting == true)
                        {
                            yield return new WaitForSeconds(1);
                        }
                    }
                }



                if (!Directory.Exists(dataPath))
                {
                    Directory.CreateDirectory(dataPath);
                }
                Debug.Log("Update======完成清单文件下载");


                // The remote manifest replaces local files.txt before any listed file is
                // downloaded.
                File.WriteAllBytes(dataPath + "files.txt", www.downloadHandler.data);
                bool needReset = false;


                string filesText = www.downloadHandler.text;
                www.Dispose();
                Debug.Log("Update==========" + filesText);

                string[] files = filesText.Split('\n');
                long downFileLength = 1;
                List<DownLoadFileInfo> downFiles = new List<DownLoadFileInfo>();
                // Each line is "path|md5". A file is queued when it is missing locally or its md5
                // differs. a.bytes is stored in the folder above the data path and skips the
                // inside-folder check, while every other path must stay inside the data folder.
                for (int i = 0; i < files.Length; i++)
                {
                    if (string.IsNullOrEmpty(files[i])) continue;

                    string[] keyValue = files[i].Split('|');

                    string f = keyValue[0];
                    string localfile = (dataPath + f).Trim();

                    if (f == "a.bytes")
                    {
                        localfile = (dataPath + "../" + f).Trim();
                    }
                    else if (!IsInsideFolder(dataPath, localfile))
                    {
                        continue;
                    }

                    string path = Path.GetDirectoryName(localfile);
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }
                    string fileUrl = url + "/" + versionresult + "/" + f;

                    bool canUpdate = !File.Exists(localfile);
                    if (!canUpdate)
                    {
                        // A local file that exists requires a second field, its md5, on the
                        // manifest line.
                        string remoteMd5 = keyValue[1].Trim();
                        string localMd5 = Util.md5file(localfile, out downFileLength);
                        canUpdate = !remoteMd5.Equals(localMd5);
                    }


                    if (canUpdate)
                    {
                        Util.Log(fileUrl);
                        downFiles.Add(new DownLoadFileInfo(fileUrl, f));

                        // A changed a.bytes makes the app reset once the downloads are finished.
                        if (f == "a.bytes")
                        {
                            needReset = true;
                        }
                    }
                }

                yield return new WaitForEndOfFrame();
                Debug.Log("Update===热更新 完成资源清单比对");

                if (downFiles.Count!=0)
                {
                    HttpDownLoadManager.Start(downFiles);

                }

                // Yields at least one frame, then until CompletedTasks reaches TotalTasks; the
                // version is saved only if the two are exactly equal.
                do
                {
                    yield return null;
                }
                while (HttpDownLoadManager.CompletedTasks < HttpDownLoadManager.TotalTasks);
                Debug.Log("Sudoku===完成资源更新");
                if (HttpDownLoadManager.CompletedTasks == HttpDownLoadManager.TotalTasks)
                {
                    HttpDownLoadManager.Complete();
                }
                else
                {
                    yield break;
                }

                // Keeps the app's major part and puts the server version after it. Example: app
                // "1.3.0" and version 42 give "1.42". The next check then sees the same major and
                // minor 42 ≥ 3, so it does not extract again and sends 42.
                PlayerPrefs.SetString("renvonor_Sudoku_Vec", Application.version.Substring(0, Application.version.IndexOf('.') + 1) + versionresult);
                Debug.Log("Sudoku===完成版本缓存renvonor_Sudoku_Vec = " + PlayerPrefs.GetString("renvonor_Sudoku_Vec"));
                PlayerPrefs.Save();

                yield return new WaitForEndOfFrame();


                yield return new WaitForEndOfFrame();
                Debug.Log("Sudoku===Update===完成热更，等待进入游戏");

                yield return new WaitForEndOfFrame();

                if (needReset)
                {
                    SDKManager.m_instance.ResetApplication();
                }
                // Checks again with the saved version; the cycle ends when the server answers
                // result 1 or 3.
                StartCoroutine(OnUpdateResource());
            }
        }

        /// <summary>
        /// 资源初始化结束
        /// </summary>
        public void OnResourceInited()
        {
            // Guard so that initialisation runs at most once, even if several paths reach this
            // method.
            if (oneInit) return;
            oneInit = true;

            #region 安卓本地删除安装包
            // Deletes a leftover Hotfix.apk at this fixed Android download path, if present.
            string filePath = "/storage/emulated/0/Download/Hotfix.apk";
            FileInfo fileInfo = new FileInfo(filePath);
            if (fileInfo.Exists)
            {
                File.Delete(filePath);
            }
            #endregion
            Debug.Log("Sudoku===完成更新初始化资源");

          

            OnInitialize();
            ResManager.LoadShaders();
        }
        private bool oneInit = false;

        /// <summary>
        /// 初始化面板数据
        /// </summary>
        void OnInitialize()
        {
            Debug.Log("Sudoku===OnInitialize");
            PlayerPrefs.SetInt("isFirst", 1);

            AppFacade.Instance.GetManager<ResourceManager>("ResourceManager").Initialize();

            {
                // The Lua state must be started before the Game and Network scripts run, and
                // NetManager.OnInit calls Start in the Lua Network module.
                LuaManager.InitStart();
                LuaManager.DoFile("Logic/Game");
                LuaManager.DoFile("Logic/Network");
                NetManager.OnInit();
                 
                //初始化声音管理器
                SoundManager.InitSoundMgr();


                initialize = true;

                // Login starts only after every subsystem above is initialised.
                GameStartUp.Instance.StartLogin();
            }




        }
        void OnPoolGetElement(TestObjectClass obj)
        {
        }

        void OnPoolPushElement(TestObjectClass obj)
        {
        }

        /// <summary>
        /// 当销毁时
        /// </summary>
        void OnDestroy()
        {
            // Network unload calls into Lua, so it runs before the Lua state is closed.
            if (NetManager != null)
            {
                Util.Log("卸载网络");
                NetManager.Unload();
            }
            if (LuaManager != null)
            {
                Util.Log("卸载lua");
                LuaManager.Close();
            }
            if (DownLoader != null)
            {
                DownLoader.Close();
                DownLoader = null;
            }
        }

        /// <summary>
        /// The in-flight requests of the two check coroutines, kept in fields so that the retry
        /// dialog's callback can reach them.
        /// </summary>
        UnityWebRequest checkVec;
        UnityWebRequest checkVeca;
        /// <summary>
        /// Posts the form with a 3-second timeout. A network or HTTP error marks ConnectionFail,
        /// and an empty error marks ConnectionSuc and stores the body in upDateInfo; each outcome
        /// is also appended to the startup text.
        /// </summary>
        IEnumerator OnHotUpdate(WWWForm form)
        {
            checkVec = UnityWebRequest.Post
                (
                   "http://farmlogin.selsato.example/sudo_update.jsp",
                    form
                );
            checkVec.timeout = 3;

            yield return checkVec.SendWebRequest();

            if (checkVec.isNetworkError || checkVec.isHttpError)
            {
                Update1 = Update1State.ConnectionFail;
                Debug.Log("Sudoku----Haowen连接失败----" + checkVec.error);
                GameStartUp.Instance.txt.text += "\n     Haowen连接失败"+ checkVec.error;
            }
            else
            {
                GameStartUp.Instance.txt.text += "\n    Haowen连接成功" + checkVec.error;
            }
            if (string.IsNullOrEmpty(checkVec.error))
            {
                Update1 = Update1State.ConnectionSuc;
                upDateInfo = checkVec.downloadHandler.text;
            }
            checkVec.Dispose();

        }

        /// <summary>
        /// Same as OnHotUpdate against the second server, reporting through Update2.
        /// </summary>
        IEnumerator OnHotUpdate2(WWWForm form)
        {
            checkVeca = UnityWebRequest.Post("http://login.farm.quavelio.example/sudo_update.jsp", form);
            checkVeca.timeout = 3;

            yield return checkVeca.SendWebRequest();

            if (checkVeca.isNetworkError || checkVeca.isHttpError)
            {
                Update2 = Update2State.ConnectionFail;
                GameStartUp.Instance.txt.text += "\n quavelio连接失败" + checkVeca.error;
            }
            else
            {
                GameStartUp.Instance.txt.text += "\n     quavelio连接成功" + checkVeca.error;
            }
            if (string.IsNullOrEmpty(checkVeca.error))
            {
                Update2 = Update2State.ConnectionSuc;
                upDateInfo = checkVeca.downloadHandler.text;
            }
            checkVeca.Dispose();
        }
       
    }
}
