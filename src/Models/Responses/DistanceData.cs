/*
 * Carries a minimum plus a list of values; neither is derived or checked here.
 */
using System.Collections.Generic;

namespace Server.Helmets.Inventory.SDK.Models.Responses
{
    public record DistanceData : IDistanceData
    {
        public int MinValue { get; set; }
        public List<int> Values { get; set; }
    }
}
