/*
 * Declares the BLE marker calls: SelectAsync and CreateAsync answer a range of markers, while
 * FindAsync, PatchAsync and DeleteAsync each take a single marker's request and answer that one
 * marker.
 */
using System.Threading.Tasks;
using Server.Helmets.Inventory.SDK.Models.Requests;
using Server.Helmets.Inventory.SDK.Models.Responses;

namespace Server.Helmets.Inventory.SDK.Abstract
{
    /// <summary>
    /// BLE markers of a reference: read, create, patch and delete.
    /// </summary>
    public interface IBleBeaconsService
    {
        Task<BleBeaconsRangeResponse> SelectAsync(BleMarkerFilterRequest request);

        Task<BleBeaconResponse> FindAsync(BleMarkerRequest request);

        Task<BleBeaconsRangeResponse> CreateAsync(BleMarkersCreateRequest request);

        Task<BleBeaconResponse> PatchAsync(BleMarkerPatchRequest request);

        Task<BleBeaconResponse> DeleteAsync(BleMarkerRequest request);
    }
}
