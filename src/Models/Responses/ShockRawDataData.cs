/*
 * Holds a list of raw shock samples with a period duration and linear and angular full-scale
 * values.
 */
using System.Collections.Generic;

namespace Server.Helmets.Inventory.SDK.Models.Responses
{
    public record ShockRawDataData : IShockRawData
    {
        public int PeriodDuration { get; set; }

        public List<ShockRawData> RawData { get; set; }

        public int FullscaleLinear { get; set; }

        public int FullscaleAngle { get; set; }
    }
}
