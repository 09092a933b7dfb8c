/*
 * Packs files into one zip archive, and unpacks an archive by reading each entry on the calling
 * thread and handing its bytes to a thread-pool worker that writes the file. NowCount and
 * TotalCount are static and shared: UnZipFile resets both and counts file entries before queuing
 * anything, and each worker raises NowCount under ThreadLocker once its file is closed, so a
 * caller can poll NowCount against TotalCount for progress. UnZipFile returns as soon as every
 * entry is queued, not when the writes end.
 */
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.IO;
using System.Threading;
using UnityEngine;

namespace LuaFramework
{
    public static class ZipUtils
    {
        /// <summary>
        /// 当前解压缩的次数，用于实现进度条上的显示
        /// </summary>
        public static int NowCount = 0;

        /// <summary>
        /// 总共解压缩的次数
        /// </summary>
        public static int TotalCount = 0;


        /// <summary>
        /// 压缩文件
        /// </summary>
        /// <param name="fileNames">要打包的文件列表</param>
        /// <param name="filePrefix">文件名前要删除的字符部分</param>
        /// <param name="outPath">压缩文件输出的路径（带文件名）</param>
        /// <param name="compressLevel">压缩等级</param>
        public static void ZipFile(string[] fileNames,string filePrefix, string outPath,int compressLevel)
        {
            // Any failure, such as a missing input file or an unwritable outPath, is only logged;
            // the caller gets no exception and no result.
            try
            {
                using (ZipOutputStream s = new ZipOutputStream(File.Create(outPath)))
                {
                    s.SetLevel(compressLevel);
                    byte[] buffer = new byte[4096];

                    foreach (string file in fileNames)
                    {
                        // Backslashes become forward slashes before the prefix is removed, so
                        // filePrefix must use forward slashes; Replace removes every occurrence,
                        // not only a leading one. Example: "C:\proj\res\a.txt" with prefix
                        // "C:/proj/" gives entry "res/a.txt".
                        string _file = file.Replace('\\', '/');
                        //创建压缩条目
                        ZipEntry entry = new ZipEntry(_file.Replace(filePrefix, ""));
                        entry.DateTime = DateTime.Now;

                        s.PutNextEntry(entry);
                        //while循环读取某一文件的内容
                        using (FileStream fs = File.OpenRead(_file))
                        {
                            int sourceBytes;
                            do
                            {
                                sourceBytes = fs.Read(buffer, 0, buffer.Length);
                                s.Write(buffer, 0, sourceBytes);
                            } while (sourceBytes > 0);
                        }
                    }
                    s.Finish();
                    s.Close();
                    Debug.Log("完成压缩");
                }

            }
            catch (Exception ex)
            {
                Debug.Log("压缩出错：" + ex);
            }
        }





        //多线程解压缩工具
        public static void UnZipFile(string zipPath, string outPath)
        {
            // SetMaxThreads applies to the whole process, so this cap affects every thread-pool
            // user in the application.
            ThreadPool.SetMaxThreads(6, 6); //设置解压缩线程池的数量  这个数量是限制用的
            if (File.Exists(zipPath))//如果文件存在
            {
                //只用于获取压缩包里面有多少个文件数据的
                using (ICSharpCode.SharpZipLib.Zip.ZipFile zipFile = new ICSharpCode.SharpZipLib.Zip.ZipFile(zipPath))
                {
                    // Counters are reset before any work is queued. TotalCount counts the file
                    // entries only, since directory entries are never saved or counted.
                    NowCount = 0;
                    TotalCount = 0;
                    foreach (ZipEntry entry in zipFile) if (entry.IsFile) TotalCount++;
                }

                // Entry data can only be read from this stream while that entry is current, which
                // is why each file is copied to memory here before its write is queued.
                using (ZipInputStream s = new ZipInputStream(File.OpenRead(zipPath)))
                {
                    ZipEntry theEntry;
                    while ((theEntry = s.GetNextEntry()) != null)//当条目为空的时候循环停止
                    {
                        string fileName = Path.GetFileName(theEntry.Name); //获取文件名字

                        string source = Path.Combine(outPath, theEntry.Name);  //拼接 绝对路径存储
                        // An entry whose name resolves outside outPath, such as "../x", is skipped
                        // and nothing is written for it.
                        if (!IsInsideFolder(outPath, source))
                        {
                            Debug.LogWarning("跳过解压目录之外的条目 ： " + theEntry.Name);
                            continue;
                        }
                        string destinationPath = Path.GetDirectoryName(source);//获取母文件加名

                        if (destinationPath.Length > 0)
                        {
                            Directory.CreateDirectory(destinationPath);
                        }

                        // A directory entry ends in a separator, so its file name is empty and
                        // only its folder is created above.
                        if (fileName != String.Empty)//不为空的时候保存
                        {
                            // Read to the end of the entry, since a streamed entry's size (-1) is known only
                            // after its data. A zero-length entry is written as an empty file.
                            MemoryStream entryData = new MemoryStream();
                            s.CopyTo(entryData);
                            byte[] data = entryData.ToArray();
                            // Each worker gets its own path and byte array, so workers share only
                            // the counters, and files may finish in any order.
                            ThreadPool.QueueUserWorkItem(new WaitCallback(SaveFile), new object[] { source, data });
                        }
                    }
                    Debug.Log("解压完成");
                }
            }
            else
            {
                Debug.LogError("没找到该文件 ： " + zipPath);
            }
        }




        // 判断路径是否位于目标目录之内
        private static bool IsInsideFolder(string baseFolder, string path)
        {
            // A null or empty base means the current directory; both paths are made absolute so
            // "." and ".." segments are resolved before comparing.
            string root = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
            string rootTrimmed = root.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            string full = Path.GetFullPath(path);
            if (string.Equals(full.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar), rootTrimmed, StringComparison.Ordinal))
            {
                return true;
            }
            // Requiring a separator after the root keeps a sibling like "out2/x" from matching
            // root "out"; matching is case-sensitive.
            return full.StartsWith(rootTrimmed + Path.DirectorySeparatorChar, StringComparison.Ordinal)
                || full.StartsWith(rootTrimmed + Path.AltDirectorySeparatorChar, StringComparison.Ordinal);
        }

        // 多线程的时候取得锁
        public static object ThreadLocker = new object();
        //这个是线程池存储的时候的委托
        static void SaveFile(object obj)
        {
            object[] data = obj as object[];
            string fileName = data[0].ToString();
            byte[] s = data[1] as byte[];
   
            using (FileStream write = File.Create(fileName))
            {
                write.Write(s, 0, s.Length);
            }
            // The increment is not atomic across pool threads on its own, so the lock keeps
            // concurrent workers from losing counts.
            lock (ThreadLocker)
            {
                NowCount++;
            }
        }
    }
}
