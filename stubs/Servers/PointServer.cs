// Stand-in for the game's analytics points server: takes the `info` form field and acknowledges the point names it stored.
using System.Collections.Generic;
using System.Text.Json;

namespace Servers
{
    public class PointServer : HttpServer
    {
        public bool Fail { get; set; }   // answers status 500 and stores nothing
        public List<string> Points { get; } = new List<string>();

        protected override (int status, byte[] body) Answer(Request r)
        {
            var names = new List<string>();
            if (!Fail)
            {
                using var info = JsonDocument.Parse(r.Form["info"]);
                foreach (JsonElement point in info.RootElement.GetProperty("data").EnumerateArray())
                    names.Add(point.GetProperty("a").GetString());
                lock (Points) Points.AddRange(names);
            }
            return Json(new { status = Fail ? 500 : 200, data = names });
        }
    }
}
