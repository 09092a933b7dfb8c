/*
 * Numeric message ids: 101 to 103 name connection events, and the 500 range mostly pairs requests
 * with responses.
 */
namespace LuaFramework
{
	public class Protocal
	{
		public const int Connect = 101;
		public const int Exception = 102;
		public const int Disconnect = 103;

		//登录游戏服
		public const int LoginReq = 500;
		public const int LoginRes = 501;

		//账号在其他设备登录
		public const int KickOffRes = 502;

		//退出登录。回到账号登录界面
		public const int LogOutReq = 503;
		public const int LogOutRes = 504;

	}
}
