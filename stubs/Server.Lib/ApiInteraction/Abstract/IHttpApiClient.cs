// Stand-in for the maker's shared library Server.Lib, which can't be had.
using System.Net.Http;
using System.Threading.Tasks;

namespace Server.Lib.ApiInteraction.Abstract
{
    /// <summary>
    /// Sends a request to a path of the service and reads the typed answer; a failure answer is
    /// read as TFail.
    /// </summary>
    public interface IHttpApiClient
    {
        Task<TResponse> RequestAsync<TResponse, TFail>(string path, object request, HttpMethod? method = null);
    }
}
