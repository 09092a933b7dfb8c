/*
 * Static helpers shared across the framework, holding process-wide package info (channel, form,
 * package state) read from pkginfo.txt. GetPkgIdCorotinue copies that file out of the game package
 * into PkgPath and then calls GetPkgFormFile to parse it. SetPackageState overrides the file's
 * package state until InitPackageState restores it. The class also builds paths under
 * persistentDataPath, forwards Lua calls to LuaManager, gates logging on logState, and offers
 * file, md5, emoji, Bezier and check-point helpers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;
using UnityEngine.Purchasing;

namespace LuaFramework
{
    /// <summary>
    /// 工具类：路径、Lua 调用、日志、包信息、文件与字符串辅助
    /// </summary>
    public static class Util
    {
        private const string PkgFile = "pkginfo.txt";   //包信息：{"channel":0,"form":0,"package":1}

        /// <summary>
        /// Only the value 1 lets Log and LogWarning print, while LogError always prints; the
        /// default 0 keeps logging silent until SetLogState(1).
        /// </summary>
        private static int logState = 0;
        private static int channelId = 0;
        private static int formState = 0;
        /// <summary>
        /// This is kept apart from packageState so that a later file read cannot overwrite a value
        /// set through SetPackageState, and so that InitPackageState can restore it.
        /// </summary>
        private static int filePackageState = 1;        //包信息文件里的包状态
        private static int packageState = 1;            //当前包状态：1 正式，2 提供游客登录，3 可选服务器
        private static bool packageFromFile = true;     //SetPackageState 之前，包状态跟随包信息文件

        /// <summary>
        /// 数据目录（解压和热更新的文件），在 persistentDataPath 下一层
        /// </summary>
        public static string DataPath
        {
            get { return Application.persistentDataPath + "/data/"; }
        }

        /// <summary>
        /// 下载中的临时目录
        /// </summary>
        public static string DownloadTempPath
        {
            get { return Application.persistentDataPath + "/downloadtemp/"; }
        }

        /// <summary>
        /// 从包里复制出来的包信息文件
        /// </summary>
        public static string PkgPath
        {
            get { return Application.persistentDataPath + "/" + PkgFile; }
        }

        /// <summary>
        /// 游戏包资源目录；安卓上以 URL 读取
        /// </summary>
        public static string AppContentPath()
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                // Only Android gets the scheme here; callers that need a URL on other platforms
                // add it themselves, as GetPkgIdCorotinue does.
                return "file://" + Application.streamingAssetsPath + "/";
            }
            return Application.streamingAssetsPath + "/";
        }

        /// <summary>
        /// 调用 Lua 函数 module.func
        /// </summary>
        public static object[] CallMethod(string module, string func, params object[] args)
        {
            LuaManager luaMgr = AppFacade.Instance.GetManager<LuaManager>("LuaManager");
            if (luaMgr == null)
            {
                Debug.LogWarning("LuaManager missing, cannot call " + module + "." + func);
                return null;
            }
            // The names are joined with a dot, so ("Network", "OnSocket") calls
            // "Network.OnSocket". The result is null when LuaManager is missing, Lua has not
            // started, or the function does not exist.
            return luaMgr.CallFunction(module + "." + func, args);
        }

        public static void SetLogState(int state)
        {
            logState = state;
        }

        public static void Log(string str)
        {
            if (logState == 1) Debug.Log(str);
        }

        public static void LogWarning(string str)
        {
            if (logState == 1) Debug.LogWarning(str);
        }

        public static void LogError(string str)
        {
            Debug.LogError(str);
        }

        public static void SetChannelID(int id)
        {
            channelId = id;
        }

        public static int GetChannel()
        {
            return channelId;
        }

        public static int GetFormState()
        {
            return formState;
        }

        public static int GetPackageState()
        {
            return packageState;
        }

        public static void SetPackageState(int state)
        {
            packageState = state;
            packageFromFile = false;
        }

        /// <summary>
        /// 恢复为包信息文件里的包状态
        /// </summary>
        public static void InitPackageState()
        {
            packageState = filePackageState;
            packageFromFile = true;
        }

        /// <summary>
        /// 把包信息文件从游戏包复制到 PkgPath（协程），复制完读入
        /// </summary>
        public static void GetPkgIdCorotinue()
        {
            string url = AppContentPath() + PkgFile;
            if (!url.Contains("://")) url = "file://" + url;
            WWWHelper.Instance.AddWWWTask(new WWWRequest(url), null,
                (WWW www) =>
                {
                    // The copy overwrites PkgPath before it is parsed. On failure only a warning
                    // is logged, so the earlier copy and the current values stay as they were.
                    File.WriteAllBytes(PkgPath, www.bytes);
                    GetPkgFormFile();
                },
                (WWW www, WWWRequest req) =>
                {
                    Debug.LogWarning("pkginfo not copied: " + www.error);
                });
        }

        /// <summary>
        /// 从 PkgPath 读出渠道、来源和包状态
        /// </summary>
        public static void GetPkgFormFile()
        {
            if (!File.Exists(PkgPath)) return;
            // Any result that is not a JSON object, such as an array, becomes null here and leaves
            // every value unchanged.
            Dictionary<string, object> info = MiniJson.JsonDecode(File.ReadAllText(PkgPath)) as Dictionary<string, object>;
            if (info == null) return;
            // Each key is optional, and a decoded number such as 3.0 becomes 3.
            if (info.ContainsKey("channel")) channelId = Convert.ToInt32(info["channel"]);
            if (info.ContainsKey("form")) formState = Convert.ToInt32(info["form"]);
            if (info.ContainsKey("package")) filePackageState = Convert.ToInt32(info["package"]);
            if (packageFromFile) packageState = filePackageState;
        }

        /// <summary>
        /// 清除解压和下载到数据目录的文件，下次启动重新解压
        /// </summary>
        public static void ClearupAllBundles()
        {
            if (Directory.Exists(DataPath)) Directory.Delete(DataPath, true);
        }

        public static void DeleteFolder(string path, bool deleteSelf)
        {
            if (!Directory.Exists(path)) return;
            if (deleteSelf)
            {
                Directory.Delete(path, true);
                return;
            }
            // With deleteSelf false, the folder's contents are removed but the folder itself
            // stays.
            foreach (string file in Directory.GetFiles(path)) File.Delete(file);
            foreach (string dir in Directory.GetDirectories(path)) Directory.Delete(dir, true);
        }

        /// <summary>
        /// 写文件（目录不存在时创建），已有的同名文件被覆盖
        /// </summary>
        public static void CreatFile(byte[] bytes, string path, bool isReplace = false)
        {
            string dir = Path.GetDirectoryName(path);
            // A bare file name such as "a.bin" has no directory, so creation is skipped and the
            // file is written relative to the working directory.
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            if (isReplace && File.Exists(path)) File.Delete(path);
            File.WriteAllBytes(path, bytes);
        }

        public static Sprite CreateSprite(Texture2D tex)
        {
            return Sprite.Create(tex, new Rect(0, 0, tex.width, tex.height), new Vector2(0.5f, 0.5f));
        }

        /// <summary>
        /// 文件的 md5（小写十六进制）和长度
        /// </summary>
        public static string md5file(string file, out long length)
        {
            using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read))
            {
                length = fs.Length;
                // The whole file is hashed from the start and returned as 32 lowercase hex chars.
                return Convert.ToHexStringLower(MD5.HashData(fs));
            }
        }

        static bool IsEmoji(char c)
        {
            // Checks single UTF-16 chars: any surrogate half (so every character above U+FFFF),
            // the U+2600–U+27BF range, U+FE0F and U+200D. SubEmoji therefore drops both halves of
            // "😀" and also "☀".
            return char.IsSurrogate(c) || (c >= 0x2600 && c <= 0x27BF) || c == 0xFE0F || c == 0x200D;
        }

        public static bool ContainEmoji(string str)
        {
            if (string.IsNullOrEmpty(str)) return false;
            foreach (char c in str)
            {
                if (IsEmoji(c)) return true;
            }
            return false;
        }

        public static string SubEmoji(string str)
        {
            if (string.IsNullOrEmpty(str)) return str;
            StringBuilder sb = new StringBuilder(str.Length);
            foreach (char c in str)
            {
                if (!IsEmoji(c)) sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 经过三点的二次贝塞尔曲线上 t 处的点
        /// </summary>
        public static Vector3 CalculateCubicBezierPoint(float t, Vector3 p0, Vector3 p1, Vector3 p2)
        {
            float u = 1 - t;
            // With t = 0 this gives p0, with t = 1 it gives p2, and t = 0.5 gives 0.25·p0 + 0.5·p1
            // + 0.25·p2; t is not clamped.
            return u * u * p0 + 2 * u * t * p1 + t * t * p2;
        }

        /// <summary>
        /// 记录一个关键打点
        /// </summary>
        public static void RecordKeyPoint(int point)
        {
            CheckPointManager cpm = LuaHelper.GetCheckPointManager();
            // The point is sent as its decimal string, so 1001 becomes "1001", and it is dropped
            // silently when there is no manager.
            if (cpm != null) cpm.AddPointData(point.ToString());
        }

        /// <summary>
        /// 从推送进入游戏时上报推送参数（只报一次）
        /// </summary>
        public static void EnterGameTriggerPush()
        {
            string point = AppConst.AliyunNotifictionPoint;
            if (string.IsNullOrEmpty(point)) return;
            CheckPointManager cpm = LuaHelper.GetCheckPointManager();
            if (cpm == null) return;
            // The field is cleared before sending so that the point is reported once; when the
            // manager is missing it stays set, so a later call can still send it.
            AppConst.AliyunNotifictionPoint = "";
            cpm.AddPointData(point);
        }
    }
}
