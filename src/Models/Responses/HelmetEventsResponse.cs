/*
 * Records for a helmet event list: the container carries the events plus a list of event types,
 * and each event carries one type with payload members for several kinds of event.
 */
using Server.Helmets.Inventory.SDK.Enums;
using Server.Helmets.Inventory.SDK.Models.GeoJSON;
using System;
using System.Linq;

namespace Server.Helmets.Inventory.SDK.Models.Responses {
    public record HelmetEventsResponse {
        public HelmetAnyTypeEventProperties[] Data { get; set; }

        /// <summary>
        /// Each new instance gets a fresh array of every PublicEventType value, ordered by
        /// underlying value; a setter or deserializer may replace it.
        /// </summary>
        public PublicEventType[] Types { get; set; } = Enum.GetValues(typeof(PublicEventType))
            .Cast<PublicEventType>()
            .ToArray();
    }


    public record HelmetAnyTypeEventProperties : ITrackingTime {
        public PublicEventType Type { get; set; }

        public DateTimeOffset EventTime { get; set; }

        public DateTimeOffset ReceivedTime { get; set; }

        public int? PpeType { get; set; }

        public ShockResponse Shock { get; set; }

        public RestartResponse Restart { get; set; }

        public Point Point { get; set; }

        public int? Z { get; set; }
    }
}
