/*
 * Mutable classes describing helmet sensor readings and device facts, plus a shock record that
 * nests threshold entries. None has logic; they only carry values, and reference members such as
 * Point or Name stay null unless set.
 */
using Server.Helmets.Inventory.SDK.Enums;
using Server.Helmets.Inventory.SDK.Models.GeoJSON;

namespace Server.Helmets.Inventory.SDK.Models.Responses {
    public class ChargeSensorResponse {
        public float Volts { get; set; }

        public float Percent { get; set; }

        public int TimeToLive { get; set; }
    }




    public class TimezoneResponse {
        public int OffsetMinutes { get; set; }

        public string OlsonName { get; set; }
    }




    public class GpsSensorResponse {
        public Point Point { get; set; }

        public int Speed { get; set; }

        public int Sats { get; set; }

        public int Course { get; set; }

        public int SatsAvgSignal { get; set; }
    }




    public class BleSensorResponse {
        public string Name { get; set; }

        public ulong Address { get; set; }

        public int Rssi { get; set; }

        /// <summary>
        /// Position comes here as separate Lon and Lat doubles, while GpsSensorResponse uses a
        /// Point.
        /// </summary>
        public double Lon { get; set; }

        public double Lat { get; set; }

        public int? Z { get; set; }
    }




    public class RestartResponse {
        public ResetCause Cause { get; set; }
    }




    public class VersionResponse {
        public int SoftwareVersion { get; set; }

        public int HardwareVersion { get; set; }
    }




    /// <summary>
    /// As a record, two shocks with equal N, Duration and MaxAxel still compare unequal unless
    /// Thresholds is the same array instance.
    /// </summary>
    public record ShockResponse {
        public int N { get; set; }

        public int Duration { get; set; }

        public int MaxAxel { get; set; }

        public ShockThresholdResponse[] Thresholds { get; set; }
    }
}
