/*
 * Holds a download URL with its final and temporary local paths, each built by plain string
 * concatenation of a Util directory and the relative file name, then trimmed.
 */
using System;

namespace LuaFramework
{
    public class DownLoadFileInfo
    {
        public string Url;          //下载网络连接
        public string SaveFile;     //保存文件夹

        public string TempFile;     //保存文件夹

        public DownLoadFileInfo(string url, string file)
        {
            this.Url = url;
            string o_dataPath = Util.DataPath;  //数据目录
            string tempPath = Util.DownloadTempPath;  //数据目录

            string localfile = (o_dataPath + file).Trim();

            // Only the exact name "a.bytes" is saved one level above DataPath; every other name
            // stays under it.
            if (file == "a.bytes")
            {
                //这个文件不能用于加载，放到根目录
                localfile = (o_dataPath + "../" + file).Trim();
            }
            this.SaveFile = localfile;

            this.TempFile = (tempPath + file).Trim();


        }

    }

}
