/*
 * Typed async wrapper over the helmet endpoints of a remote HTTP service. The constructor builds
 * one RestApiClient from the host and request container. Each method forwards its request object
 * to a /Helmets path with string as the failure type and no explicit HTTP method. Three request
 * models are shared between the calls: HelmetHistoryRequest drives the stats, raw event and
 * condition history calls, ConditionRequest drives the current condition and timezone calls, and
 * ConditionLookupRequest drives the lookup. The methods only choose the path and response type;
 * sending and reading the request is left to RestApiClient.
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
    public class HelmetsClient : IHelmetsService
    {
        private readonly IHttpApiClient _httpApiClient;
        
        public HelmetsClient(string host, IRequestContainer requestContainer)
        {
            _httpApiClient = new RestApiClient(new HttpClientHandler(host), requestContainer);
        }


        /// <summary>
        /// Получение статистики работы каски
        /// </summary>
        public Task<HelmetStatsAnalogResponse> GetStatsAsync(HelmetHistoryRequest request)
        {
            // Takes the same history request as the raw events and condition history calls, so one
            // filter can be reused for all three.
            return _httpApiClient.RequestAsync<HelmetStatsAnalogResponse, string>("/Helmets/Stats", request);
        }

        /// <summary>
        /// Получение актуальных состояний
        /// </summary>
        public Task<HelmetConditionsResponse> GetConditionAsync(ConditionRequest request)
        {
            return _httpApiClient.RequestAsync<HelmetConditionsResponse, string>("/Helmets/Condition", request);
        }

        /// <summary>
        /// Ассоциативный поиск по условиям для устройства
        /// </summary>
        public Task<HelmetConditionsLookupResponse> LookupConditionsAsync(ConditionLookupRequest request)
        {
            return _httpApiClient.RequestAsync<HelmetConditionsLookupResponse, string>("/Helmets/LookupConditions", request);
        }

        /// <summary>
        /// Получение сырых данных каски
        /// </summary>
        public Task<RawEventsResponse> GetRawEventsAsync(HelmetHistoryRequest request)
        {
            return _httpApiClient.RequestAsync<RawEventsResponse, string>("/Helmets/RawEvents", request);
        }

        /// <summary>
        /// Получение актуального часового пояса каски
        /// </summary>
        public Task<HelmetConditionItemResponse<TimezoneResponse>> GetTimezoneConditionAsync(ConditionRequest request)
        {
            // The timezone reply comes wrapped in the generic HelmetConditionItemResponse, unlike
            // the other condition calls.
            return _httpApiClient.RequestAsync<HelmetConditionItemResponse<TimezoneResponse>, string>("/Helmets/TimezoneCondition", request);
        }

        /// <summary>
        /// Получение истории состояний каски
        /// </summary>
        public Task<HelmetConditionsHistoryResponse> GetConditionHistoryAsync(HelmetHistoryRequest request)
        {
            return _httpApiClient.RequestAsync<HelmetConditionsHistoryResponse, string>("/Helmets/ConditionHistory", request);
        }
    }
}
