// Stand-in for the game's HTTP servers: the small loopback HTTP/1.1 server they share (TcpListener on a free 127.0.0.1 port, one request a connection, url-encoded and multipart forms).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Threading;

namespace Servers
{
    public class Request
    {
        public string Method, Path, Range;
        public Dictionary<string, string> Form = new Dictionary<string, string>();
        public Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();
    }

    public abstract class HttpServer : IDisposable
    {
        TcpListener listener;
        public int Port { get; private set; }
        public string Root => "http://127.0.0.1:" + Port;
        public int Drop { get; set; }   // the next Drop requests are cut off unanswered (a network error)
        public int ErrorPages { get; set; }   // the next ErrorPages requests get a 500 HTML error page
        public List<Request> Received { get; } = new List<Request>();

        public HttpServer Start()
        {
            listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Serve) { IsBackground = true }.Start();
            return this;
        }

        void Serve()
        {
            try
            {
                while (true)
                {
                    TcpClient c = listener.AcceptTcpClient();
                    ThreadPool.QueueUserWorkItem(_ => Handle(c));
                }
            }
            catch (Exception) { }
        }

        // One request a connection: head, body by Content-Length, answer with Connection: close.
        void Handle(TcpClient c)
        {
            using (c)
            {
                try
                {
                    NetworkStream stream = c.GetStream();
                    var head = new List<byte>();
                    int b;
                    while ((head.Count < 4 || head[^1] != '\n' || head[^3] != '\n') && (b = stream.ReadByte()) >= 0) head.Add((byte)b);
                    string[] lines = Encoding.ASCII.GetString(head.ToArray()).Split("\r\n");
                    var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    foreach (string line in lines[1..]) if (line.Contains(':')) headers[line[..line.IndexOf(':')]] = line[(line.IndexOf(':') + 1)..].Trim();
                    string[] first = lines[0].Split(' ');
                    var r = new Request { Method = first[0], Path = new Uri("http://x" + first[1]).AbsolutePath, Range = headers.GetValueOrDefault("Range") };
                    byte[] body = new byte[int.Parse(headers.GetValueOrDefault("Content-Length", "0"))];
                    stream.ReadExactly(body);
                    ReadForm(r, headers.GetValueOrDefault("Content-Type", ""), body);
                    bool errorPage;
                    lock (this)
                    {
                        Received.Add(r);
                        if (Drop > 0) { Drop--; return; }
                        errorPage = ErrorPages > 0;
                        if (errorPage) ErrorPages--;
                    }
                    var (status, answer) = errorPage ? ErrorPage : Answer(r);
                    byte[] top = Encoding.ASCII.GetBytes($"HTTP/1.1 {status} {(status < 300 ? "OK" : "Error")}\r\nContent-Length: {answer.Length}\r\nConnection: close\r\n\r\n");
                    stream.Write(top);
                    if (r.Method != "HEAD") stream.Write(answer);
                }
                catch (Exception) { }
            }
        }

        protected abstract (int status, byte[] body) Answer(Request r);

        protected static (int, byte[]) ErrorPage => (500, Encoding.ASCII.GetBytes("<html><body><h1>500 Internal Server Error</h1></body></html>"));

        protected static (int, byte[]) Json(object value) => (200, JsonSerializer.SerializeToUtf8Bytes(value));

        static void ReadForm(Request r, string type, byte[] body)
        {
            if (type.StartsWith("application/x-www-form-urlencoded"))
            {
                foreach (string pair in Encoding.UTF8.GetString(body).Split('&', StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] kv = pair.Split('=', 2);
                    r.Form[WebUtility.UrlDecode(kv[0])] = kv.Length > 1 ? WebUtility.UrlDecode(kv[1]) : "";
                }
                return;
            }
            int b = type.IndexOf("boundary=");
            if (b < 0) return;
            byte[] mark = Encoding.ASCII.GetBytes("--" + type.Substring(b + 9).Trim('"'));
            int at = IndexOf(body, mark, 0);
            while (at >= 0)
            {
                int start = at + mark.Length + 2, next = IndexOf(body, mark, start);
                if (next < 0) break;
                int split = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), start);
                string head = Encoding.UTF8.GetString(body, start, split - start);
                byte[] data = body[(split + 4)..(next - 2)];
                string name = Param(head, "name");
                if (Param(head, "filename") != null) r.Files[name] = data;
                else r.Form[name] = Encoding.UTF8.GetString(data);
                at = next;
            }
        }

        static string Param(string head, string key)
        {
            int i = head.IndexOf("; " + key + "=");
            if (i < 0) return null;
            string rest = head.Substring(i + key.Length + 3);
            int end = rest.IndexOfAny(new[] { ';', '\r' });
            return (end < 0 ? rest : rest.Substring(0, end)).Trim('"');
        }

        static int IndexOf(byte[] data, byte[] what, int from)
        {
            int i = data.AsSpan(from).IndexOf(what);
            return i < 0 ? -1 : i + from;
        }

        public void Dispose() => listener?.Stop();
    }
}
