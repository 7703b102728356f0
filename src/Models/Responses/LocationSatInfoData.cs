/*
 * Describes a GNSS fix mode, counts of satellites in view and used, and one satellite's number,
 * signal, azimuth and elevation.
 */
using Server.Helmets.Inventory.SDK.Enums;

namespace Server.Helmets.Inventory.SDK.Models.Responses
{
    public record LocationSatInfoData : ILocationSatInfoData
    {
        public GnssFixMode FixMode { get; set; }
        public int SatsInView { get; set; }
        public int SatsUsed { get; set; }
        public int SatNum { get; set; }
        public int SatSignal { get; set; }
        public int SatAzimuth { get; set; }
        public int SatElevation { get; set; }
    }
}
