using System.Threading.Tasks;
using Server.Helmets.Inventory.SDK.Models.Requests;
using static Server.Helmets.Inventory.SDK.Models.SensorEvents.V1;

namespace Server.Helmets.Inventory.SDK.Abstract
{
    /// <summary>
    /// Stored sensor events in a time range.
    /// </summary>
    public interface IEventStoreEmulatorReaderService
    {
        Task<EventDataRange> GetRangeAsync(SensorEventsRequest request);
    }
}
