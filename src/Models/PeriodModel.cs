/*
 * Holds a time interval as two DateTimeOffset bounds, From and To, with no check that From
 * precedes To.
 */
using System;

namespace Server.Helmets.Inventory.SDK.Models
{
    public record PeriodModel
    {
        /// <summary>
        /// <i>От</i>
        /// </summary>
        public DateTimeOffset From { get; set; }
        
        /// <summary>
        /// <i>До</i>
        /// </summary>
        public DateTimeOffset To { get; set; }
    }
}
