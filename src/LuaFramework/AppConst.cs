/*
 * Holds global settings as public static fields that any code can read or overwrite at runtime:
 * the game server endpoint, startup flags, user and share data, and device and channel details.
 */
namespace LuaFramework
{
    /// <summary>
    /// 全局设置：C# 和 Lua 都可以读写
    /// </summary>
    public static class AppConst
    {
        /// <summary>
        /// These are fields rather than constants, so the loopback default and port can be replaced
        /// before a connection is made.
        /// </summary>
        public static string SocketAddress = "127.0.0.1";   //游戏服务器地址
        public static int SocketPort = 2012;                 //游戏服务器端口

        /// <summary>
        /// Every flag here starts false and changes only when external code assigns it.
        /// </summary>
        public static bool LoadLuaEnvironment = false;       //Lua 环境就绪（Game.lua 设置，GameStartUp 等待）
        public static bool isGameing = false;
        public static bool skipGuide = false;

        public static string UserId = "";
        public static string shareInfo = "";
        public static int shareType = 0;
        public static string AdList = "";

        //设备与渠道信息（SDK 回调设置）
        public static int FormId = 0;
        public static string DeviceID = "";
        public static string PointDeviceInfo = "";
        public static string Oaid = "";
        public static string OS = "";
        public static string Brand = "";
        public static string NetworkStatus = "";
        public static string OperatorInfo = "";
        public static string SplashInfo = "";
        public static string AliyunDeviceID = "";
        public static string AliyunDeviceIDTmp = "";
        public static string AliyunNotifictionPoint = "";
    }
}
