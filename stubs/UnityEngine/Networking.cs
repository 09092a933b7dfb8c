// Stand-in for the Unity engine (UnityEngine): UnityWebRequest, WWW and WWWForm as real HTTP requests through one
// HttpClient (started at once on a background task; the frames only poll). Hosts the code names are reached through
// Host.MapHost (to 127.0.0.1); other hosts fail as a network error. file:// urls read the file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
    public static partial class Host
    {
        static readonly Dictionary<string, int> hostMap = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        static readonly bool netHooked = HookNet();

        static bool HookNet()
        {
            ResetHook += ClearHostMap;
            return true;
        }

        public static void MapHost(string hostAndPort, int localPort)
        {
            lock (hostMap) hostMap[hostAndPort] = localPort;
        }

        public static void ClearHostMap()
        {
            lock (hostMap) hostMap.Clear();
        }

        // The loopback url a request goes to, or null when the host is neither mapped nor loopback.
        internal static string Route(Uri uri)
        {
            lock (hostMap)
            {
                if (hostMap.TryGetValue(uri.Authority, out int port) || hostMap.TryGetValue(uri.Host, out port))
                    return "http://127.0.0.1:" + port + uri.PathAndQuery;
            }
            return uri.IsLoopback ? uri.AbsoluteUri : null;
        }
    }

    internal sealed class WebResult
    {
        public long status;
        public byte[] body = Array.Empty<byte>();
        public string error;
        public bool networkError;
    }

    internal static class Web
    {
        static readonly HttpClient client = new HttpClient(new SocketsHttpHandler { UseProxy = false }) { Timeout = Timeout.InfiniteTimeSpan };

        static WebResult Fail(string error) => new WebResult { error = error, networkError = true };

        internal static Task<WebResult> Send(string url, WWWForm form, int timeoutSeconds, CancellationToken cancel)
        {
            if (!Uri.TryCreate(url, UriKind.Absolute, out Uri uri))
                return Task.FromResult(Fail("Malformed URL"));
            if (uri.IsFile)
                return Task.Run(() => File.Exists(uri.LocalPath)
                    ? new WebResult { status = 200, body = File.ReadAllBytes(uri.LocalPath) }
                    : Fail("Cannot open file " + uri.LocalPath));
            string target = Host.Route(uri);
            if (target == null)
                return Task.FromResult(Fail("Cannot resolve destination host"));
            var request = new HttpRequestMessage(form == null ? HttpMethod.Get : HttpMethod.Post, target) { Content = form?.ToContent() };
            return Task.Run(async () =>
            {
                using var cts = CancellationTokenSource.CreateLinkedTokenSource(cancel);
                if (timeoutSeconds > 0) cts.CancelAfter(TimeSpan.FromSeconds(timeoutSeconds));
                try
                {
                    using HttpResponseMessage response = await client.SendAsync(request, cts.Token);
                    var r = new WebResult { status = (int)response.StatusCode, body = await response.Content.ReadAsByteArrayAsync(cts.Token) };
                    if (r.status >= 400) r.error = r.status + " " + response.ReasonPhrase;
                    return r;
                }
                catch (OperationCanceledException)
                {
                    return Fail(cancel.IsCancellationRequested ? "Request aborted" : "Request timeout");
                }
                catch (Exception)
                {
                    return Fail("Cannot connect to destination host");
                }
                finally
                {
                    request.Dispose();
                }
            });
        }
    }

    public class WWWForm
    {
        readonly List<(string name, byte[] data, string fileName, string mimeType)> fields = new List<(string, byte[], string, string)>();
        bool binary;

        public void AddField(string fieldName, string value) => fields.Add((fieldName, Encoding.UTF8.GetBytes(value ?? ""), null, null));
        public void AddField(string fieldName, int i) => AddField(fieldName, i.ToString());

        public void AddBinaryData(string fieldName, byte[] contents, string fileName = null, string mimeType = null)
        {
            binary = true;
            fields.Add((fieldName, contents ?? Array.Empty<byte>(), fileName ?? "file.dat", mimeType ?? "application/octet-stream"));
        }

        // Multipart when binary data was added, else url-encoded (built per request).
        internal HttpContent ToContent()
        {
            if (!binary)
            {
                var pairs = new List<KeyValuePair<string, string>>();
                foreach (var f in fields) pairs.Add(new KeyValuePair<string, string>(f.name, Encoding.UTF8.GetString(f.data)));
                return new FormUrlEncodedContent(pairs);
            }
            var multi = new MultipartFormDataContent();
            foreach (var f in fields)
            {
                var part = new ByteArrayContent(f.data);
                part.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data")
                {
                    Name = "\"" + f.name + "\"",
                    FileName = f.fileName == null ? null : "\"" + f.fileName + "\"",
                };
                if (f.mimeType != null) part.Headers.ContentType = MediaTypeHeaderValue.Parse(f.mimeType);
                multi.Add(part);
            }
            return multi;
        }
    }

    public class WWW : CustomYieldInstruction, IDisposable
    {
        readonly Task<WebResult> task;
        Texture2D tex;

        public WWW(string url) : this(url, null) { }

        public WWW(string url, WWWForm form)
        {
            this.url = url;
            task = Web.Send(url, form, 0, CancellationToken.None);
        }

        public string url { get; }
        public bool isDone => task.IsCompleted;
        public override bool keepWaiting => !task.IsCompleted;
        WebResult result => task.IsCompleted ? task.Result : null;
        public byte[] bytes => result?.body ?? Array.Empty<byte>();
        public string text => Encoding.UTF8.GetString(bytes);
        public string error => result?.error;

        public Texture2D texture
        {
            get
            {
                if (tex == null && isDone)
                {
                    tex = new Texture2D(2, 2);
                    tex.LoadImage(bytes);
                }
                return tex;
            }
        }

        public void LoadImageIntoTexture(Texture2D texture) => texture.LoadImage(bytes);
        public void Dispose() { }
    }
}

namespace UnityEngine.Networking
{
    public class DownloadHandler
    {
        internal byte[] bytes;
        public byte[] data => bytes;
        public string text => bytes == null ? null : Encoding.UTF8.GetString(bytes);
    }

    public class DownloadHandlerBuffer : DownloadHandler { }

    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
        internal UnityWebRequestAsyncOperation(UnityWebRequest request) => webRequest = request;
        public UnityWebRequest webRequest { get; }
        public override bool isDone => webRequest.isDone;
        /// <summary>
        /// This stub only ever reports 0 or 1, while Unity reports partial progress while the
        /// request runs.
        /// </summary>
        public override float progress => webRequest.isDone ? 1f : 0f;
    }

    public class UnityWebRequest : IDisposable
    {
        readonly WWWForm form;
        readonly CancellationTokenSource cancel = new CancellationTokenSource();
        Task<WebResult> task;
        DownloadHandler handler = new DownloadHandlerBuffer();
        bool filled;

        UnityWebRequest(string url, string method, WWWForm form)
        {
            this.url = url;
            this.method = method;
            this.form = form;
        }

        public static UnityWebRequest Get(string uri) => new UnityWebRequest(uri, "GET", null);
        public static UnityWebRequest Post(string uri, WWWForm formData) => new UnityWebRequest(uri, "POST", formData ?? new WWWForm());

        public string url { get; set; }
        /// <summary>
        /// method is only stored. The request is sent as GET without a form and as POST with one,
        /// whatever method says, while Unity sends the method set here.
        /// </summary>
        public string method { get; set; }
        public int timeout { get; set; }

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            // In this stub, a second call reuses the first request. Unity throws
            // InvalidOperationException when a request is sent twice.
            task ??= Web.Send(url, form, timeout, cancel.Token);
            return new UnityWebRequestAsyncOperation(this);
        }

        public bool isDone => task != null && task.IsCompleted;
        WebResult result => isDone ? task.Result : null;
        public bool isNetworkError => result?.networkError ?? false;
        public bool isHttpError => result != null && result.status >= 400;
        public long responseCode => result?.status ?? 0;
        public string error => result?.error == null ? null : result.networkError ? result.error : "HTTP/1.1 " + result.error;

        public DownloadHandler downloadHandler
        {
            get
            {
                if (!filled && handler != null && isDone)
                {
                    filled = true;
                    handler.bytes = result.body;
                }
                return handler;
            }
            set => handler = value;
        }

        public void Dispose() => cancel.Cancel();
    }
}
