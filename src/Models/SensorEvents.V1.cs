/*
 * Defines the version 1 sensor event payloads. EventData pairs an EventType with a serialized
 * string, and TypeToClr maps each EventType to the record class that string belongs to. Each typed
 * record inherits a serial number, an event time and a received time from Specific. Generic adds a
 * numbered type slot, used by SensorIntChanged. Data annotation attributes bound the accepted
 * lengths and ranges.
 */
using Server.Helmets.Inventory.SDK.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Inventory.SDK.Models
{
    public static class SensorEvents
    {
        public static class V1
        {
            /// <summary>
            /// Resolves the kind carried in an EventData to its concrete record type; indexing with
            /// a kind that is not listed here throws KeyNotFoundException, while TryGetValue
            /// returns false.
            /// </summary>
            public static Dictionary<EventType, Type> TypeToClr = new Dictionary<EventType, Type>() {
            { EventType.Shock, typeof(ShockHappened) },
            { EventType.GnssDataPoint, typeof(LocationChanged) },
            { EventType.Battery, typeof(ChargeChanged) },
            { EventType.Distance, typeof(DistanceChanged) },
            { EventType.Motion, typeof(MotionChanged) },
            { EventType.SensorInt, typeof(SensorIntChanged) },
            { EventType.Pressure, typeof(PressureChanged) },
            { EventType.Temperature, typeof(TemperatureChanged) },
            { EventType.Angle, typeof(AngleChanged) },
            };

            public record EventDataRange()
            {
                public List<EventData> Data { get; init; } = new List<EventData>();
            }
            public record EventData
            {
                [Required]
                public EventType EventType { get; init; }

                [Required]
                [MaxLength(1024), MinLength(8)]
                public string Data { get; init; }
            }

            public abstract record Specific
            {
                [Required]
                public long Serial { get; init; }
                [Required]
                public virtual DateTimeOffset EventTime { get; init; }
                [Required]
                public DateTimeOffset ReceivedTime { get; init; }
            }

            public abstract record Generic : Specific
            {
                [Required]
                [Range(0,15)]
                public int Type { get; init; }
            }

            public record LocationChanged() : Specific
            {
                public LocationSource Source { get; init; }
                public double Lon { get; init; }
                public double Lat { get; init; }
                public int? Z { get; init; }
            }

            public record ChargeChanged : Specific
            {
                /// <summary>
                /// The charge percentage is accepted only from 0 to 100.
                /// </summary>
                [Range(0, 100)]
                public int SOC { get; init; }
                [EnumDataType(typeof(ChargeState))]
                public ChargeState ChargeState { get; init; }
            }

            public record DistanceChanged : Specific
            {
                public int Value { get; init; }
            }

            public record TemperatureChanged : Specific
            {
                public int Value { get; init; }
            }

            public record PressureChanged : Specific
            {
                public int Value { get; init; }
            }

            public record ShockHappened : Specific
            {
                public int ThresholdNum { get; init; }
            }

            public record MotionChanged : Specific
            {
                public MotionState State { get; init; }
            }

            public record AngleChanged : Specific
            {
                public int Tilt { get; init; }
            }

            public record SensorIntChanged : Generic
            {
                /// <summary>
                /// Unlike the init-only properties elsewhere, this has a public setter, so it can
                /// be changed after construction.
                /// </summary>
                public int Value { get; set; }
            }

            public enum LocationSource
            {
                /// <summary>
                /// Zero is the default, so a location record whose Source is never set reads as
                /// Unknown.
                /// </summary>
                Unknown = 0,
                Gnss = 1,
                Indoor = 2
            }
        }
    }
}
