/*
 * Reads ranges of sensor events from the event store emulator over HTTP. The constructor wraps the
 * host and request container in a RestApiClient. GetRangeAsync sends the request to
 * /EventStoreEmulatorReader with string as the failure type and reads the reply into the
 * EventDataRange type, which is imported statically from SensorEvents.V1.
 */
using System.Threading.Tasks;
using Server.Helmets.Inventory.SDK.Abstract;
using Server.Helmets.Inventory.SDK.Models.Requests;
using static Server.Helmets.Inventory.SDK.Models.SensorEvents.V1;
using Server.Lib.ApiInteraction.Abstract;
using HttpClientHandler = Server.Lib.ApiInteraction.Concrete.HttpClientHandler;
using RestApiClient = Server.Lib.ApiInteraction.Concrete.RestApiClient;

namespace Server.Helmets.Inventory.SDK.Concrete
{
    public class EventStoreEmulatorReaderClient : IEventStoreEmulatorReaderService
    {
        private readonly IHttpApiClient _httpApiClient;

        public EventStoreEmulatorReaderClient(string host, IRequestContainer requestContainer)
        {
            _httpApiClient = new RestApiClient(new HttpClientHandler(host), requestContainer);
        }

        public Task<EventDataRange> GetRangeAsync(SensorEventsRequest request)
        {
            return _httpApiClient.RequestAsync<EventDataRange, string>("/EventStoreEmulatorReader", request);
        }
    }
}
