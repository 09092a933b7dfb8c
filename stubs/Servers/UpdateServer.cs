// Stand-in for the game's update server: answers sudo_update.jsp and serves <Url>/<Version>/files.txt and the files it lists (HEAD lengths, byte ranges).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Servers
{
    public class UpdateServer : HttpServer
    {
        public int Version { get; set; } = 1;
        public int Result { get; set; }          // 0: by the rule (sent version older than Version → 2, hot update; else 1)
        public int VersionType { get; set; }
        public bool Fail { get; set; }           // files.txt answers a 500 error page
        public string Missing { get; set; }      // a listed file that answers 404
        public Dictionary<string, byte[]> Files { get; } = new Dictionary<string, byte[]>();   // path → content
        public string Ads { get; set; } = "{\"parallel_jobs\":2,\"ads\":[{\"id\":1,\"ecpm\":1.5,\"request_max\":3,\"request_interval\":30}]}";
        public string Url => Root + "/sudoku";

        public List<string> Downloaded => Received.Where(r => r.Method == "GET").Select(r => r.Path).ToList();

        protected override (int status, byte[] body) Answer(Request r)
        {
            if (r.Path.EndsWith("/sudo_update.jsp"))
            {
                int sent = int.Parse(r.Form["version"]);
                int result = Result != 0 ? Result : sent < Version ? 2 : 1;
                return Json(new Dictionary<string, object>
                {
                    ["result"] = result, ["versionType"] = VersionType, ["version"] = Version,
                    ["url"] = result == 3 ? Url + "/sudoku.apk" : Url, ["adroidads"] = Ads, ["iosads"] = Ads,
                });
            }
            string prefix = "/sudoku/" + Version + "/";
            if (!r.Path.StartsWith(prefix)) return (404, Array.Empty<byte>());
            string path = r.Path.Substring(prefix.Length);
            if (path == "files.txt")
            {
                if (Fail) return ErrorPage;
                var lines = Files.Select(f => f.Key + "|" + Convert.ToHexStringLower(MD5.HashData(f.Value)));
                return (200, Encoding.UTF8.GetBytes(string.Join("\n", lines)));
            }
            if (path == Missing || !Files.TryGetValue(path, out byte[] data)) return (404, Array.Empty<byte>());
            if (r.Range == null || !r.Range.StartsWith("bytes=")) return (200, data);
            int from = int.Parse(r.Range.Substring(6).TrimEnd('-'));
            return (206, data[from..]);
        }
    }
}
