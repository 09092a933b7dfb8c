// Stand-in for the Umeng analytics SDK (Umeng): each call is only logged through UnityEngine.Debug.Log.
using UnityEngine;

namespace Umeng
{
    public class Analytics
    {
        public static void StartWithAppKeyAndChannelId(string appKey, string channelId) =>
            Debug.Log("Umeng.Analytics.StartWithAppKeyAndChannelId(" + appKey + ", " + channelId + ")");

        public static void SetLogEnabled(bool value) => Debug.Log("Umeng.Analytics.SetLogEnabled(" + value + ")");
    }

    public class GA : Analytics { }
}
