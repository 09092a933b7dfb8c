/*
 * Runs a list of file downloads through a fixed pool of five HttpDownLoad workers. Start hands the
 * first tasks to the workers. Whenever one finishes, its callback takes the next task from the
 * shared list under a lock on Tasks and reuses the same worker, so at most five transfers run at
 * once. Update is meant to be polled and turns the DownLoadError flag raised by worker threads
 * into a dialog. Complete moves every finished temp file to its save path and removes the
 * temporary folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace LuaFramework
{
    public static class HttpDownLoadManager
    {
        private const int DownLoaderMaxCount = 5;
        public static int CompletedTasks = 0;//所有任务完成度
        public static int TotalTasks = 0;//所有任务数量
        public static List<HttpDownLoad> DownLoaders = new List<HttpDownLoad>();//下载数量
        public static List<DownLoadFileInfo> Tasks = new List<DownLoadFileInfo>();
        private static int CurTaskIdx = 0;//当前任务
        public static bool DownLoadError = false;
        public static bool Running = false;

        static HttpDownLoadManager()
        {
            for (int i = 0; i < DownLoaderMaxCount; i++)
            {
                DownLoaders.Add(new HttpDownLoad());
            }
        }

        public static void Start(List<DownLoadFileInfo> tasks)
        {
            Running = true;
            CompletedTasks = 0;
            // The caller's list is kept, not copied, and is read again by the workers and by
            // Complete.
            Tasks = tasks;
            CurTaskIdx = 0;
            TotalTasks = tasks.Count;
            var i = 0;
            // Example: 12 tasks start five workers and leave CurTaskIdx at 5, while 3 tasks start
            // only three workers.
            var length = Math.Min(DownLoaders.Count, TotalTasks);
            Debug.Log("Update==DownLoaders.Count==" + DownLoaders.Count);
            Debug.Log("Update==TotalTasks==" + TotalTasks);
            for (; i < length; ++i)
            {
                var downLoader = DownLoaders[i];
                var task = tasks[CurTaskIdx++];
                DownLoadOneFile(downLoader, task);
            }
        }

        public static void Complete()
        {
            Running = false;

            foreach (var item in Tasks)
            {
                // The copy overwrites and the temp file is then deleted, so an existing save file
                // is replaced.
                File.Copy(item.TempFile, item.SaveFile, true);
                File.Delete(item.TempFile);
            }

            if (Directory.Exists(Util.DownloadTempPath))
            {
                Directory.Delete(Util.DownloadTempPath, true);
            }
        }

        public static void Update()
        {
            if (Running && DownLoadError)
            {
                WarnBoxPanel.Instance.showCSWarnBox("提示", "下载更新文件失败,请检查您的网络,点击确定重试.给您带来的不便,敬请谅解.", true, () =>
                {
                    // Channels 1000 to 1999 restart through the SDK instead of quitting, and both
                    // buttons do the same.
                    if (Util.GetChannel() >= 1000 && Util.GetChannel() < 2000)
                    {
                        SDKManager.m_instance.ResetApplication();
                    }
                    else
                    {
                        Application.Quit();
                    }
                }, () =>
                {
                    if (Util.GetChannel() >= 1000 && Util.GetChannel() < 2000)
                    {
                        SDKManager.m_instance.ResetApplication();
                    }
                    else
                    {
                        Application.Quit();
                    }
                }, false);
                // Cleared so the dialog appears once per raised flag rather than on every poll.
                DownLoadError = false;
            }
        }

        static void DownLoadOneFile(HttpDownLoad downloader, DownLoadFileInfo file)
        {
            Debug.Log("Update==========url=" + file.Url);
            downloader.DownLoad(file.Url, file.TempFile, () =>
            {
                DownLoadFileInfo task = null;
                lock (Tasks)
                {
                    // HttpDownLoad fires this callback only for complete files, so CompletedTasks
                    // reaches TotalTasks only when every download succeeded.
                    ++CompletedTasks;
                    if (Tasks.Count > CurTaskIdx)
                    {
                        task = Tasks[CurTaskIdx++];
                    }
                }
                if (task != null)
                {
                    // This runs on the finished worker's thread and starts that same worker on its
                    // next file.
                    DownLoadOneFile(downloader, task);
                }
            });
        }
    }
}
