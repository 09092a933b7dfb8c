/*
 * Drives an app-package update on Android. StartUpdaAPK shows a confirmation box whose confirm
 * button clears bundles, opens downloadUrl in the browser and quits. A second path checks
 * connectivity, downloads the package through WWWHelper, writes it to the shared Download folder
 * and hands it to the Java side to install. startDown is true only while that download is running.
 */
using System.IO;
using UnityEngine;

namespace LuaFramework
{
	public class AndroidUpdateUtil : MonoBehaviour
	{

		private AndroidJavaObject androidObj;

		private bool startDown = false;
		/// <summary>
		/// Kept as-is when StartUpdaAPK gets a null version; otherwise it is replaced by the
		/// caller's url.
		/// </summary>
		private string downloadUrl = "http://download.example/app.";
		void Awake()
		{

		}

		public void StartUpdaAPK(string url, string version)
		{
			if (version != null)
			{
				downloadUrl = url;
			}
			SpecialDev();
		}

		private void SpecialDev()
		{
			// Both buttons end by quitting, but only confirm first clears the bundles and opens
			// downloadUrl, so the update carries on outside the app.
			WarnBoxPanel.Instance.showCSWarnBox("更新提示", "游戏有新版本,点击确定下载,请等待下载完成!", true, () =>
			{
				Util.ClearupAllBundles();
				Application.OpenURL(downloadUrl);
				Application.Quit();
			}, () =>
			{
				Application.Quit();
			}, false);
		}

		private void CheckNetEnvironment()
		{
			// There are three outcomes: no network ends the game, a local-area connection
			// downloads at once, and mobile data asks before downloading.
			if (Application.internetReachability == NetworkReachability.NotReachable)
			{
				WarnBoxPanel.Instance.showCSWarnBox("更新提示", "更新错误，当前无网络连接，请检查网络状态，" +
					"点击确定退出游戏", true, () =>
					{
						Application.Quit();
					}, () =>
				{
					Application.Quit();
				}, false);
			}
			else if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
			{
				RequestDownLoad();
			}
			else if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
			{
				WarnBoxPanel.Instance.showCSWarnBox("更新提示", "当前是移动网络，点击确定继续完成更新，关闭退出游戏", true, () =>
				{
					RequestDownLoad();
				}, () =>
				{
					Application.Quit();
				}, false);
			}
		}

		private void InstallAPK(string path)
		{
			//删除下载的文件
			Util.DeleteFolder(Util.DataPath, false);
			//拉起apk安装
			androidObj.Call("installAPK", path);
		}

		private void RequestDownLoad()
		{
			WWWHelper.Instance.AddWWWTask(new WWWRequest(downloadUrl),
				 () =>
				 {
					 startDown = true;
				 },
				 (WWW www) =>
				 {
					 startDown = false;
					 CretaFile(www.bytes);
				 },
				 (WWW www, WWWRequest req) =>
				 {
					 startDown = false;
					 // Retry calls RequestDownLoad again, which queues a new task for the same
					 // downloadUrl.
					 WarnBoxPanel.Instance.showCSWarnBox("更新提示", "更新错误,点击确定重新下载,点击取消退出游戏", true, () =>
					 {
						 RequestDownLoad();
					 }, () =>
					 {
						 Application.Quit();
					 }, false);
				 }
				 );
		}

		//创建文件
		private void CretaFile(byte[] data)
		{
			// Any earlier package at this path is deleted and its folder is created if absent
			// before the new bytes are written and installation starts.
			string path = "/storage/emulated/0/Download/Hotfix.apk";
			FileInfo info = new FileInfo(path);
			if (info.Exists)
			{
				File.Delete(path);
			}
			if (!info.Directory.Exists)
			{
				info.Directory.Create();
			}
			var stream = info.Create();
			stream.Write(data, 0, data.Length);
			stream.Close();
			stream.Dispose();
			InstallAPK(path);
		}
	}
}
