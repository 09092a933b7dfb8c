// Stand-in for the game's anti-addiction server: getAuthStatus, authentication, timeRemain and checkphoto; the status follows the ID number or birthday sent (under 18 → 2, adult → 1, unreadable → 4).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Servers
{
    public class AntiAddictionServer : HttpServer
    {
        public int MinorMinutes { get; set; } = 90;    // time left a day for a minor
        public int Overnight { get; set; } = 1;        // the minor's play-time range
        readonly Dictionary<string, int> status = new Dictionary<string, int>();   // by uid; 0 = not certified
        readonly Dictionary<string, int> fails = new Dictionary<string, int>();

        static int StatusOf(string date)
        {
            string digits = new string(date.Where(char.IsDigit).ToArray());
            if (digits.Length < 8 || !DateTime.TryParseExact(digits.Substring(0, 8), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime birth)) return 4;
            return birth.AddYears(18) > DateTime.Today ? 2 : 1;
        }

        protected override (int status, byte[] body) Answer(Request r)
        {
            string uid = r.Form["uid"], call = r.Path.Substring(r.Path.LastIndexOf('/') + 1);
            lock (status)
            {
                int s = status.GetValueOrDefault(uid);
                if (call == "authentication") s = r.Form["idNum"].Length == 18 ? StatusOf(r.Form["idNum"].Substring(6)) : 4;
                if (call == "checkphoto") s = r.Files.Count == 2 && r.Files.Values.All(f => f.Length > 0) ? StatusOf(r.Form["birthday"]) : 4;
                if (call == "authentication" || call == "checkphoto")
                {
                    status[uid] = s;
                    if (s == 4) fails[uid] = fails.GetValueOrDefault(uid) + 1;
                }
                var answer = new Dictionary<string, object> { ["errorCode"] = 0, ["uid"] = uid, ["status"] = s, ["failNum"] = fails.GetValueOrDefault(uid), ["overnight"] = Overnight };
                if (call == "getAuthStatus") answer["time"] = s == 2 ? MinorMinutes : 0;
                if (call == "timeRemain")
                {
                    int time = s == 2 ? MinorMinutes : int.Parse(r.Form["reqTime"]);
                    answer["deviceId"] = r.Form["deviceId"];
                    answer["returnTime"] = time;
                    answer["result"] = time > 0 ? "1" : "0";
                }
                if (call == "checkphoto") answer["result"] = s == 4 ? "0" : "1";
                return Json(answer);
            }
        }
    }
}
