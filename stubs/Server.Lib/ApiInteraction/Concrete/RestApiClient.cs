// Stand-in for the maker's shared library Server.Lib, which can't be had.
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;
using Server.Lib.ApiInteraction.Abstract;

namespace Server.Lib.ApiInteraction.Concrete
{
    /// <summary>
    /// Sends each request as JSON to host + path, POST unless a method is given, with the
    /// container's headers.
    /// </summary>
    public class RestApiClient : IHttpApiClient
    {
        private static readonly JsonSerializerOptions JsonOptions = new(JsonSerializerDefaults.Web);

        private readonly HttpClientHandler _handler;
        private readonly IRequestContainer _requestContainer;

        public RestApiClient(HttpClientHandler handler, IRequestContainer requestContainer)
        {
            _handler = handler;
            _requestContainer = requestContainer;
        }

        public async Task<TResponse> RequestAsync<TResponse, TFail>(string path, object request, HttpMethod? method = null)
        {
            using var message = new HttpRequestMessage(method ?? HttpMethod.Post, _handler.Host + path)
            {
                Content = JsonContent.Create(request, request.GetType(), options: JsonOptions)
            };
            foreach (var header in _requestContainer.Headers)
            {
                message.Headers.TryAddWithoutValidation(header.Key, header.Value);
            }

            using var response = await _handler.Client.SendAsync(message);
            if (response.IsSuccessStatusCode)
            {
                return (await response.Content.ReadFromJsonAsync<TResponse>(JsonOptions))!;
            }

            var body = await response.Content.ReadAsStringAsync();
            var fail = typeof(TFail) == typeof(string)
                ? (TFail) (object) body
                : JsonSerializer.Deserialize<TFail>(body, JsonOptions);
            throw new RestApiException<TFail>(response.StatusCode, fail);
        }
    }
}
