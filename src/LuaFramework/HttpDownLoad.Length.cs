/*
 * Gets a remote file's size with a blocking HEAD request sent to whatever Host.Route returns. It
 * throws when that is null or the status is not a success, and it returns 0 when the response has
 * no Content-Length.
 */
using System;
using System.Net.Http;
using UnityEngine;

namespace LuaFramework
{
    public partial class HttpDownLoad
    {
        static readonly HttpClient lengthClient = new HttpClient(new SocketsHttpHandler { UseProxy = false });

        /// <summary>
        /// 远程文件的长度：同步的 HEAD 请求，主机按引擎的主机映射（Host.Route）转到本机，无映射时按断网失败
        /// </summary>
        long GetLength(string url)
        {
            string target = Host.Route(new Uri(url));
            if (target == null) throw new HttpRequestException("Cannot resolve destination host");
            using (HttpResponseMessage response = lengthClient.Send(new HttpRequestMessage(HttpMethod.Head, target)))
            {
                response.EnsureSuccessStatusCode();
                return response.Content.Headers.ContentLength ?? 0;
            }
        }
    }
}
