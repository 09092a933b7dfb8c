// Stand-in for the game's avatar upload: takes the avatarPicture file (a JPG) with uid and index, answers status, index and url, and serves the stored picture at that url.
using System;
using System.Collections.Generic;

namespace Servers
{
    public class AvatarServer : HttpServer
    {
        public bool Fail { get; set; }   // answers status 1
        public Dictionary<string, byte[]> Pictures { get; } = new Dictionary<string, byte[]>();   // by url path

        protected override (int status, byte[] body) Answer(Request r)
        {
            lock (Pictures)
            {
                if (r.Method == "GET") return Pictures.TryGetValue(r.Path, out byte[] p) ? (200, p) : (404, Array.Empty<byte>());
                bool jpg = r.Files.TryGetValue("avatarPicture", out byte[] pic) && pic.Length > 2 && pic[0] == 0xFF && pic[1] == 0xD8;
                if (Fail || !jpg) return Json(new { status = 1 });
                string path = "/avatar/" + r.Form["uid"] + "_" + r.Form["index"] + ".jpg";
                Pictures[path] = pic;
                return Json(new { status = 0, index = long.Parse(r.Form["index"]), url = Root + path });
            }
        }
    }
}
