using System.Threading.Tasks;
using Server.Helmets.Inventory.SDK.Models.Requests;
using Server.Helmets.Inventory.SDK.Models.Responses;

namespace Server.Helmets.Inventory.SDK.Abstract
{
    /// <summary>
    /// Incidents by filter or by long polling.
    /// </summary>
    public interface IIncidentsService
    {
        Task<IncidentsResponse> ListAsync(IncidentsRequest request);

        Task<IncidentsResponse> LongPollingAsync(IncidentsLongPollingRequest request);
    }
}
