/*
 * Reports a single motion state from the MotionState enumeration.
 */
using Server.Helmets.Inventory.SDK.Enums;

namespace Server.Helmets.Inventory.SDK.Models.Responses
{
    public record MotionData : IMotionData
    {
        public MotionState State { get; set; }
    }
}
