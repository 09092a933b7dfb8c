/*
 * Records named event points and keeps them both in memory and in point.txt under
 * Application.persistentDataPath, then uploads them to checkPointUrl. basicDataDic holds the user
 * fields plus a "data" entry pointing at dataList, so the dictionary encodes to one JSON object
 * with the pending points in it. AddPointData appends a point and, by default, rewrites the file.
 * Update starts an upload at most once every 1.5 s, and only after SetBasicData has set isLoad.
 * When the server confirms an upload, RefreshData drops the confirmed points among those sent and
 * rewrites the file. ReadLocalPointInfo restores saved points at start-up without rewriting the
 * file.
 */
using LuaFramework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;
using UnityEngine.Networking;

namespace LuaFramework
{
    public class CheckPointManager : Manager
    {
        /// <summary>
        /// The user fields plus "data", which is the same list object as dataList, so later
        /// additions to dataList show up here without reassigning.
        /// </summary>
        private Dictionary<string, object> basicDataDic = new Dictionary<string, object>();
        private List<Dictionary<string, object>> dataList = new List<Dictionary<string, object>>();
        /// <summary>
        /// Only a scratch reference to the point most recently built by AddPointData; each point is
        /// a new dictionary.
        /// </summary>
        private Dictionary<string, object> detailDataDic;

        string checkPointUrl = "http://login.example:8099/passiveServer/passive/point";

        /// <summary>
        /// JSON text shared by Update and SendInfo; each upload attempt reads whatever this field
        /// holds at that moment.
        /// </summary>
        private string dataStr;
        /// <summary>
        /// Gates uploads in Update; it stays false until SetBasicData runs.
        /// </summary>
        private bool isLoad = false;    // 基本信息已经获取

        /// <summary>
        /// Seconds since the last upload started; Update adds each frame's delta to it and resets
        /// it to 0 when it sends.
        /// </summary>
        float time = 0;
        float waitTime = 1.5f;

        /// <summary>
        /// 设置基本数据
        /// </summary>
        public void SetBasicData(int uid, string oaid, string os, string brand)
        {
            basicDataDic["uid"] = uid;
            basicDataDic["oaid"] = oaid;
            basicDataDic["os"] = os;
            basicDataDic["brand"] = brand;
            // From here on Update may upload, provided dataList is not empty.
            isLoad = true;
            Debug.Log("CheckPoint=====设置基本数据完毕");
        }

        /// <summary>
        /// 添加打点信息
        /// </summary>
        /// <param name="a"> 行为点 </param>
        /// <param name="t"> 时间 0为默认系统时间 </param>
        /// <param name="net"> 网络 空为默认运营商和网络状态 </param>
        /// <param name="isWrite"> 是否直接写入本地 </param>
        public void AddPointData(string a, long t = 0, string net = "", bool isWrite = true)
        {
            Debug.Log("CheckPoint=====添加打点事件==" + a);
            detailDataDic = new Dictionary<string, object>();
            detailDataDic["a"] = a;
            // A time of 0 means "now", taken from DateTimeUtil.GetNowInt.
            detailDataDic["t"] = (t == 0) ? DateTimeUtil.GetNowInt() : t;
            // An empty net becomes operator info, two spaces, then network status. A non-empty
            // value such as " " is stored as given and is filled in later by RefreshNetstatus.
            detailDataDic["net"] = net == string.Empty ? AppConst.OperatorInfo + "  " + AppConst.NetworkStatus : net;
            dataList.Add(detailDataDic);
            basicDataDic["data"] = dataList;
            if (isWrite)
            {
                // The whole dictionary is encoded (user fields and every pending point) and
                // replaces the file's contents. So AddPointData("A9") saves all earlier points
                // again along with the new one.
                dataStr = UnityEngine.Purchasing.MiniJson.JsonEncode(basicDataDic);
                WritePointInfo(dataStr);
            }              
        }

        /// <summary>
        /// 刷新伴随打点数据
        /// </summary>
        public void RefreshNetstatus()
        {
            for(int i=0; i< dataList.Count; i++)
            {
                Dictionary<string, object> item = dataList[i];
                if (item.ContainsKey("net"))
                {
                    if (item["net"].ToString().Trim() == "")
                    {
                        Debug.Log("CheckPoint======刷新网络状态==" + AppConst.NetworkStatus);
                        item["net"] = AppConst.OperatorInfo + "  " + AppConst.NetworkStatus;
                    }
                }
               
            }
        }

        /// <summary>
        /// 发送
        /// </summary>
        public void Update()
        {
            time += Time.deltaTime;
            // Because time is reset to 0 inside the loop, the body runs at most once per frame.
            // For example, with points pending, a send starts on the first frame where the
            // accumulated time reaches 1.5 s.
            while (isLoad && dataList.Count > 0 && time >= waitTime)
            {
                time = 0;

                // 将信息发送服务器
                dataStr = UnityEngine.Purchasing.MiniJson.JsonEncode(basicDataDic);
                SendCheckPointInfo();
            }
        }

        /// <summary>
        /// 删除已经上传的打点数据
        /// </summary>
        /// <param name="sentList"> 上传的打点（为空时不限）：之后添加的同名打点不删除 </param>
        public void RefreshData(List<object> strList, List<Dictionary<string, object>> sentList = null)
        {
            // 有一个就删除
            for (int i = dataList.Count-1; i>=0; i--)
            {
                Dictionary<string, object> item = dataList[i];
                // List.Contains on dictionaries compares references, so only the exact point
                // objects captured in SendInfo qualify.
                if (sentList != null && !sentList.Contains(item)) continue;
                for(int j=0; j< strList.Count; j++)
                {
                    if (item.ContainsKey("a"))
                    {
                        if ((string)item["a"] == strList[j].ToString())
                        {
                            dataList.Remove(item);
                            // One name match is enough, so the remaining names are not checked for
                            // this point.
                            break;
                        }
                    }
                }
            }
            basicDataDic["data"] = dataList;
            dataStr = UnityEngine.Purchasing.MiniJson.JsonEncode(basicDataDic);
            WritePointInfo(dataStr);
        }

        /// <summary>
        /// 从本地获取Json格式字符信息存储能数据结构
        /// </summary>
        public void StringConvertJson(string data)
        {
            Dictionary<string, object> result = (Dictionary<string, object>)UnityEngine.Purchasing.MiniJson.JsonDecode(data);
            // MiniJson decodes integer numbers as long, hence the long cast for uid.
            basicDataDic["uid"] = (long)result["uid"];
            basicDataDic["oaid"] = (string)result["oaid"];
            basicDataDic["os"] = (string)result["os"];
            basicDataDic["brand"] = (string)result["brand"];
            // The decoder gives a list of objects; each point in it is a dictionary.
            basicDataDic["data"] = ((List<object>)result["data"]).ConvertAll(item => (Dictionary<string, object>)item);
        }

        /// <summary>
        /// 发送打点信息
        /// </summary>
        public void SendCheckPointInfo()
        {
            // The coroutine runs on WWWHelper.Instance, so it follows that object's lifetime
            // rather than this manager's.
            WWWHelper.Instance.StartCoroutine(SendInfo());
        }

        /// <summary>
        /// 上传打点信息
        /// </summary>
        public IEnumerator SendInfo()
        {
            // The do-while keeps going while retryTime >= 0. Counting down 3, 2, 1, 0 gives up to
            // four attempts on network errors, with a 1 s pause after each.
            int retryTime = 3;
            do
            {
                // 发送打点信息
                WWWForm form = new WWWForm();
                form.AddField("info", dataStr);
                Debug.Log("CheckPoint-=-发送打点信息=======" + dataStr);

                // Snapshot taken before the request, so points added while it is in flight are not
                // treated as sent.
                List<Dictionary<string, object>> sentList = new List<Dictionary<string, object>>(dataList);
                using UnityWebRequest request = UnityWebRequest.Post(checkPointUrl, form);
                // Timeout in seconds.
                request.timeout = 3;
                yield return request.SendWebRequest();

                // Only network-level failures are retried. Any other outcome is parsed and ends
                // the loop.
                if (request.isNetworkError) 
                {
                    retryTime--;
                    yield return new WaitForSeconds(1f);
                }
                else
                {
                    Debug.Log("CheckPoint==打点数据返回===" + request.downloadHandler.text);
                    Dictionary<string, object> result = UnityEngine.Purchasing.MiniJson.JsonDecode(request.downloadHandler.text) as Dictionary<string, object>;
                    // A JSON reply must hold "status" and "data"; on status 200, "data" lists the
                    // point names to drop locally, among the points this upload sent.
                    if (result != null && (int)(long)result["status"] == 200)
                    {
                        List<object> deletItem = (List<object>)result["data"];
                        RefreshData(deletItem, sentList);
                    }
                    break;
                }
            } while (retryTime >= 0);
            
        }

        /// <summary>
        /// 将打点存储到本地
        /// </summary>
        public void WritePointInfo(string content)
        {
            // Deleting first and then appending to a fresh file leaves exactly one line: the
            // latest JSON.
            string path = Application.persistentDataPath + "//point.txt";
            if (File.Exists(path))
            {
                File.Delete(path);
            }

            FileInfo file = new FileInfo(path);
            StreamWriter sw = file.AppendText();
            sw.WriteLine(content);

            Debug.Log("写入打点数据");

            sw.Close();
            sw.Dispose();
        }

        /// <summary>
        /// 读取本地打点数据
        /// </summary>
        public bool ReadLocalPointInfo()
        {
            // 读取本地信息
            string path = Application.persistentDataPath + "//point.txt";
            if (File.Exists(path))
            {
                Debug.Log("CheckPoint===打点信息文件存在");
                FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
                fs.Seek(0, SeekOrigin.Begin);
                byte[] bytes = new byte[fs.Length];
                // The whole file is read in a single call and decoded as UTF-8 below.
                fs.Read(bytes, 0, (int)fs.Length);
                fs.Close();
                fs.Dispose();
                fs = null;
                Dictionary<string, object> result = (Dictionary<string, object>)UnityEngine.Purchasing.MiniJson.JsonDecode(Encoding.UTF8.GetString(bytes));

                // 处理本地数据
                List<object> localItems = (List<object>)result["data"];
                for(int i=0; i< localItems.Count; i++)
                {
                    Dictionary<string, object> item = (Dictionary<string, object>)localItems[i];
                    string a = item["a"].ToString();
                    // The stored time is re-added as is, so the t == 0 "now" substitution in
                    // AddPointData does not apply unless the saved value was 0.
                    long time = (long)item["t"];
                    string net = item["net"].ToString();
                    AddPointData(a, time, net, false);
                }

                Debug.Log("CheckPoint===打点信息文件写入数据成功");
                return true;
            }
            else
            {
                Debug.Log("CheckPoint===打点信息文件不存在");
                return false;
            }
               
        }
    }
}
