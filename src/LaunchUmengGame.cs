/*
 * Starts Umeng analytics at scene start with the form id as channel; logging stays on unless
 * package state is 1.
 */
using UnityEngine;

public class LaunchUmengGame : MonoBehaviour {

	string channel = "";
	string appkey="";

	void Start () {
                appkey="YOUR_UMENG_APP_KEY";//自己的 key
               	channel = LuaFramework.AppConst.FormId.ToString();

		Umeng.Analytics.StartWithAppKeyAndChannelId(appkey, channel);
		//开启LOG
		Umeng.Analytics.SetLogEnabled(LuaFramework.Util.GetPackageState() != 1);
	}

}
