/// <summary>
/// WWWHelper 的下载请求
/// </summary>
public class WWWRequest
{
    public string url;

    public WWWRequest(string url)
    {
        this.url = url;
    }
}
