/*
 * Downloads one url to a file on a background thread, resuming from whatever the file already
 * holds. DownLoad resets the counters and starts the thread. FileLength and TotalLength are public
 * so other code can read progress while the thread runs, and isRunning is cleared when the thread
 * ends or by Close. Failures are reported only through the shared
 * HttpDownLoadManager.DownLoadError flag. The callback runs on the worker thread and only when the
 * file is complete.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using UnityEngine;

namespace LuaFramework
{
    public partial class HttpDownLoad
    {
        public bool isRunning = false;
        private Thread thread;
        public long FileLength = 0;
        public long TotalLength = 0;
        public void DownLoad(string url, string saveFile, Action callBack)
        {
            FileLength = 0;
            TotalLength = 0;
            isRunning = true;
            thread = new Thread(new ThreadStart(() =>
            {
                var exTime = DateTime.Now;
                string dir = Path.GetDirectoryName(saveFile);
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                try
                {
                    // OpenWrite keeps existing content, so the current length is where a previous
                    // run stopped. For example, 4000 of 10000 bytes means seeking to 4000 and
                    // requesting the range from 4000 on.
                    using (FileStream fs = File.OpenWrite(saveFile))
                    {
                        FileLength = fs.Length;
                        TotalLength = GetLength(url);
                        // A file already at or beyond the reported total is not downloaded again.
                        if (FileLength < TotalLength)
                        {
                            fs.Seek(FileLength, SeekOrigin.Begin);
                            HttpWebRequest hr = WebRequest.Create(url) as HttpWebRequest;
                            hr.AddRange((int)FileLength);
                            using Stream stream = hr.GetResponse().GetResponseStream();
                            byte[] buffer = new byte[16384];
                            var readCount = stream.Read(buffer, 0, buffer.Length);
                            while (readCount > 0)
                            {
                                if (!isRunning) break;
                                var now = DateTime.Now;
                                var c = now - exTime;
                                // exTime is set once per call, so this caps the whole transfer at
                                // 120 seconds, not the gap between reads.
                                if (c.TotalSeconds > 120) //超时
                                {
                                    HttpDownLoadManager.DownLoadError = true;
                                    break;
                                }
                                fs.Write(buffer, 0, readCount);
                                FileLength += readCount;
                                readCount = stream.Read(buffer, 0, buffer.Length);
                            }
                            // The stream ending short of the total after some bytes were written
                            // also counts as a failure.
                            if (readCount <= 0 && FileLength < TotalLength && FileLength > 0) HttpDownLoadManager.DownLoadError = true;
                            stream.Close();
                            stream.Dispose();
                        }
                    }
                }
                catch (Exception)
                {
                    HttpDownLoadManager.DownLoadError = true;
                }
                isRunning = false;
                // A cancelled, timed-out or failed transfer leaves FileLength short of
                // TotalLength, so no callback runs.
                if (callBack != null && FileLength == TotalLength && FileLength > 0)
                {
                    callBack();
                }
            }));
            thread.IsBackground = true;
            thread.Start();
        }

        public void Close()
        {
            isRunning = false;
        }
    }
}
