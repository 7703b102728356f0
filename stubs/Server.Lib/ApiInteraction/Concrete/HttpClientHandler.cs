// Stand-in for the maker's shared library Server.Lib, which can't be had.
using System.Net.Http;

namespace Server.Lib.ApiInteraction.Concrete
{
    /// <summary>
    /// Holds the HttpClient for one host.
    /// </summary>
    public class HttpClientHandler
    {
        public HttpClientHandler(string host)
        {
            Host = host.TrimEnd('/');
        }

        public string Host { get; }

        public HttpClient Client { get; } = new HttpClient();
    }
}
