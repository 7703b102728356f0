/*
 * Records holding helmet condition data: the history and lookup types wrap single snapshots or
 * base conditions, and the generic item pairs any condition type T with its timestamps and no-data
 * durations. Record equality compares members, but class, array and dictionary members compare by
 * reference.
 */
using System;
using System.Collections.Generic;

namespace Server.Helmets.Inventory.SDK.Models.Responses {
    public record HelmetConditionsSingleResponse : ITrackingTime {
        public string Type { get; set; }

        public DateTimeOffset EventTime { get; set; }

        public DateTimeOffset ReceivedTime { get; set; }

        public TimezoneResponse Tz { get; set; }

        public VersionResponse Version { get; set; }

        public RestartResponse Restart { get; set; }
    }



    public record HelmetConditionsHistoryResponse {
        public HelmetConditionsSingleResponse[] Data { get; set; }
    }



    public record HelmetConditionsLookupResponse {
        public DateTimeOffset To { get; set; }

        public Dictionary<long, HelmetConditionsBaseResponse> ConditionsDict { get; set; }
    }



    public record HelmetConditionItemResponse<T> : ITrackingTime {
        public T Condition { get; set; }

        public DateTimeOffset EventTime { get; set; }

        public DateTimeOffset ReceivedTime { get; set; }

        /// <summary>
        /// Nullable, so a missing value stays distinct from zero, unlike AlarmNoDataDuration, which
        /// always holds a value and defaults to 0.
        /// </summary>
        public int? NoDataDuration { get; set; }

        public int AlarmNoDataDuration { get; set; }
    }
}
