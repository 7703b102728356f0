/*
 * Holds the properties of one track.
 */
using System;

namespace Server.Helmets.Inventory.SDK.Models.Responses
{
    public record HelmetTrackProperties
    {
        public int Id { get; set; }
        public long Serial { get; set; }
        public DateTimeOffset From { get; set; }
        public DateTimeOffset To { get; set; }
        /// <summary>
        /// Computed from From and To and truncated toward zero, so a 90.7-second span gives 90.
        /// </summary>
        public int Duration => (int)(To - From).TotalSeconds;
        public int? Z { get; set; }
    }
}
