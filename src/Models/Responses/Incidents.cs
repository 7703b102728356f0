/*
 * Incident query results: IncidentsResponse holds an array of IncidentProperties plus oldest and
 * last receipt times, and each incident may carry ShockAttributesResponse thresholds. The records
 * compare by value, while ShockRawData is a plain class not used by the other types here.
 */
using System;
using Server.Helmets.Inventory.SDK.Enums;

namespace Server.Helmets.Inventory.SDK.Models.Responses
{
    public record IncidentsResponse
    {
        public DateTimeOffset OldestReceiptTime { get; set; }
        public DateTimeOffset LastReceiptTime { get; set; }

        /// <summary>
        /// Left null unless assigned, because nothing here initialises the array.
        /// </summary>
        public IncidentProperties[] Data { get; set; }
    }
    public record IncidentProperties
    {
        public IncidentType Type { get; set; }
        public DateTimeOffset EventTime { get; set; }
        public DateTimeOffset ReceiptTime { get; set; }

        /// <summary>
        /// Null unless assigned.
        /// </summary>
        public ShockAttributesResponse Shock { get; set; }

        public long Serial { get; set; }
    }

    public record ShockAttributesResponse
    {
        public int ThresholdNum { get; set; }
        public int ThresholdDuration { get; set; }
        public int ThresholdLevel { get; set; }
    }

    public class ShockRawData
    {
        public int Gx { get; set; }
        public int Gy { get; set; }
        public int Gz { get; set; }
        public int Ax { get; set; }
        public int Ay { get; set; }
        public int Az { get; set; }
    }
}
