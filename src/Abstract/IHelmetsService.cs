/*
 * Declares six helmet reads: GetConditionAsync and GetTimezoneConditionAsync take a
 * ConditionRequest for one helmet, LookupConditionsAsync takes a lookup over several serials, and
 * stats, raw events and condition history each take a HelmetHistoryRequest.
 */
using System.Threading.Tasks;
using Server.Helmets.Inventory.SDK.Models.Requests;
using Server.Helmets.Inventory.SDK.Models.Responses;

namespace Server.Helmets.Inventory.SDK.Abstract
{
    /// <summary>
    /// Statistics, conditions and raw events of helmets.
    /// </summary>
    public interface IHelmetsService
    {
        Task<HelmetStatsAnalogResponse> GetStatsAsync(HelmetHistoryRequest request);

        Task<HelmetConditionsResponse> GetConditionAsync(ConditionRequest request);

        Task<HelmetConditionsLookupResponse> LookupConditionsAsync(ConditionLookupRequest request);

        Task<RawEventsResponse> GetRawEventsAsync(HelmetHistoryRequest request);

        /// <summary>
        /// Answers a single condition item wrapping a TimezoneResponse, not the whole conditions
        /// response.
        /// </summary>
        Task<HelmetConditionItemResponse<TimezoneResponse>> GetTimezoneConditionAsync(ConditionRequest request);

        Task<HelmetConditionsHistoryResponse> GetConditionHistoryAsync(HelmetHistoryRequest request);
    }
}
