/*
 * Pairs a serial number with a received timestamp.
 */
using System;

namespace Server.Helmets.Inventory.SDK.Models
{
    public record SensorExternalAttributes
    {
        public long Serial { get; set; }

        public DateTimeOffset ReceivedTime { get; set; }
    }
}
