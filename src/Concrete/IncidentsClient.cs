/*
 * Fetches incidents from a remote HTTP service, either as a plain filtered list or through a
 * long-polling endpoint. Both methods share one RestApiClient built from the host and request
 * container. They return the same IncidentsResponse type and use string as the failure type, with
 * no explicit HTTP method.
 */
using System.Threading.Tasks;
using Server.Helmets.Inventory.SDK.Abstract;
using Server.Helmets.Inventory.SDK.Models.Requests;
using Server.Helmets.Inventory.SDK.Models.Responses;
using Server.Lib.ApiInteraction.Abstract;
using HttpClientHandler = Server.Lib.ApiInteraction.Concrete.HttpClientHandler;
using RestApiClient = Server.Lib.ApiInteraction.Concrete.RestApiClient;

namespace Server.Helmets.Inventory.SDK.Concrete
{
    public class IncidentsClient : IIncidentsService
    {
        private readonly IHttpApiClient _httpApiClient;
        
        public IncidentsClient(string host, IRequestContainer requestContainer)
        {
            _httpApiClient = new RestApiClient(new HttpClientHandler(host), requestContainer);
        }
        
        /// <summary>
        /// Получение инцидентов согласно фильтру
        /// </summary>
        public Task<IncidentsResponse> ListAsync(IncidentsRequest request)
        {
            return _httpApiClient.RequestAsync<IncidentsResponse, string>("/Incidents", request);
        }
        
        /// <summary>
        /// Получение инцидентов согласно фильтру в режиме longpolling
        /// </summary>
        public Task<IncidentsResponse> LongPollingAsync(IncidentsLongPollingRequest request)
        {
            // Any waiting happens behind /Incidents/LongPolling; on this side the call is built
            // just like ListAsync, with only the path and request type changed.
            return _httpApiClient.RequestAsync<IncidentsResponse, string>("/Incidents/LongPolling", request);
        }
    }
}
