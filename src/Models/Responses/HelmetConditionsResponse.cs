/*
 * Reports a helmet's condition readings, each wrapped in a HelmetConditionItemResponse typed to
 * that reading's value. The base record holds every reading, and the derived record adds only a To
 * timestamp.
 */
using System;
using System.Collections.Generic;
using Server.Helmets.Inventory.SDK.Enums;

namespace Server.Helmets.Inventory.SDK.Models.Responses
{
    public record HelmetConditionsResponse : HelmetConditionsBaseResponse
    {
        /// <summary>
        /// Only this derived record has To, so code that needs the readings without it can use the
        /// base record.
        /// </summary>
        public DateTimeOffset To { get; set; }
    }

    public record HelmetConditionsBaseResponse
    {
        public HelmetConditionItemResponse<BoolCondition> On { get; set; }

        public HelmetConditionItemResponse<OnlineCondition> Online { get; set; }

        public HelmetConditionItemResponse<HelmetCondition> Condition { get; set; }

        public HelmetConditionItemResponse<MotionState> Motion { get; set; }

        public HelmetConditionItemResponse<BoolCondition> Active { get; set; }

        /// <summary>
        /// Nullable numeric readings let an item exist while its value is absent.
        /// </summary>
        public HelmetConditionItemResponse<int?> Distance { get; set; }

        public HelmetConditionItemResponse<ChargeSensorResponse> Charge { get; set; }

        public HelmetConditionItemResponse<float?> Pressure { get; set; }

        public HelmetConditionItemResponse<float?> Temperature { get; set; }

        public HelmetConditionItemResponse<int?> Angle { get; set; }

        public HelmetConditionItemResponse<GpsSensorResponse> Gps { get; set; }

        /// <summary>
        /// One item carries the whole array of Bluetooth sensor readings rather than one item per
        /// sensor.
        /// </summary>
        public HelmetConditionItemResponse<BleSensorResponse[]> BlueTooth { get; set; }

        public HelmetConditionItemResponse<TimezoneResponse> Tz { get; set; }

        public HelmetConditionItemResponse<VersionResponse> Version { get; set; }

        public HelmetConditionItemResponse<RestartResponse> Restart { get; set; }

        public HelmetConditionItemResponse<ShockResponse> Shock { get; set; }

        /// <summary>
        /// Each int key has its own PPE status item, unlike the single-item fields above.
        /// </summary>
        public Dictionary<int, HelmetConditionItemResponse<PpeStatus>> Ppe { get; set; }
    }
}
