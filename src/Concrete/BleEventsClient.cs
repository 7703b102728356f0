/*
 * Exposes one read of BLE events from a remote HTTP service: the constructor wraps the host and
 * request container in a RestApiClient, and SelectAsync passes the range request to /BleEvents
 * with no explicit HTTP method and string as the failure type.
 */
using System.Threading.Tasks;
using Server.Helmets.Inventory.SDK.Abstract;
using Server.Helmets.Inventory.SDK.Models;
using Server.Lib.ApiInteraction.Abstract;
using HttpClientHandler = Server.Lib.ApiInteraction.Concrete.HttpClientHandler;
using RestApiClient = Server.Lib.ApiInteraction.Concrete.RestApiClient;

namespace Server.Helmets.Inventory.SDK.Concrete
{
    public class BleEventsClient : IBleEventsService
    {
        private readonly IHttpApiClient _httpApiClient;

        public BleEventsClient(string host, IRequestContainer requestContainer)
        {
            _httpApiClient = new RestApiClient(new HttpClientHandler(host), requestContainer);
        }

        public Task<BleEventsRangeResponse> SelectAsync(BleEventsRangeRequest request)
        {
            return _httpApiClient.RequestAsync<BleEventsRangeResponse, string>("/BleEvents", request);
        }
    }
}
