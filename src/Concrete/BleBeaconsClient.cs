/*
 * Wraps the BLE marker endpoints of a remote HTTP service as typed async calls. The constructor
 * builds one RestApiClient over the given host and request container, and every method hands its
 * request object to that client together with a path, a response type and a failure type. Select
 * and Find use their own paths, string as the failure type and no explicit HTTP method. Create,
 * patch and delete share the /BleMarkers path and differ only by HTTP method and failure type.
 */
using System.Net.Http;
using System.Threading.Tasks;
using Server.Helmets.Inventory.SDK.Abstract;
using Server.Helmets.Inventory.SDK.Models.Requests;
using Server.Helmets.Inventory.SDK.Models.Responses;
using Server.Helmets.Inventory.SDK.Models.Responses.Fails;
using Server.Lib.ApiInteraction.Abstract;
using HttpClientHandler = Server.Lib.ApiInteraction.Concrete.HttpClientHandler;
using RestApiClient = Server.Lib.ApiInteraction.Concrete.RestApiClient;

namespace Server.Helmets.Inventory.SDK.Concrete
{
    public class BleBeaconsClient : IBleBeaconsService
    {
        private readonly IHttpApiClient _httpApiClient;

        public BleBeaconsClient(string host, IRequestContainer requestContainer)
        {
            _httpApiClient = new RestApiClient(new HttpClientHandler(host), requestContainer);
        }

        public Task<BleBeaconsRangeResponse> SelectAsync(BleMarkerFilterRequest request)
        {
            return _httpApiClient.RequestAsync<BleBeaconsRangeResponse, string>("/BleMarkers/Select", request);
        }

        public Task<BleBeaconResponse> FindAsync(BleMarkerRequest request)
        {
            return _httpApiClient.RequestAsync<BleBeaconResponse, string>("/BleMarkers/Find", request);
        }

        public Task<BleBeaconsRangeResponse> CreateAsync(BleMarkersCreateRequest request)
        {
            // Create returns a range type, while patch and delete return a single beacon response.
            return _httpApiClient.RequestAsync<BleBeaconsRangeResponse, BleMarkersCreateFail>("/BleMarkers", request, HttpMethod.Post);
        }

        public Task<BleBeaconResponse> PatchAsync(BleMarkerPatchRequest request)
        {
            return _httpApiClient.RequestAsync<BleBeaconResponse, BleMarkersUpdateFail>("/BleMarkers", request, HttpMethod.Patch);
        }

        public Task<BleBeaconResponse> DeleteAsync(BleMarkerRequest request)
        { 
            return _httpApiClient.RequestAsync<BleBeaconResponse, BleMarkersDeleteFail>("/BleMarkers", request, HttpMethod.Delete);
        }
    }
}
