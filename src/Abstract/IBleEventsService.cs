using System.Threading.Tasks;
using Server.Helmets.Inventory.SDK.Models;

namespace Server.Helmets.Inventory.SDK.Abstract
{
    /// <summary>
    /// BLE scan events in a time range.
    /// </summary>
    public interface IBleEventsService
    {
        Task<BleEventsRangeResponse> SelectAsync(BleEventsRangeRequest request);
    }
}
