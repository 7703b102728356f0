/*
 * Groups integer battery readings with a charge state; as a record, instances with matching fields
 * compare equal.
 */
namespace Server.Helmets.Inventory.SDK.Models.Responses
{
    public record BatteryData : IBatteryData
    {
        public int VoltageMv { get; set; }
        public int SOC { get; set; }
        public int BatTemp { get; set; }
        public int Capacity { get; set; }
        public int SOH { get; set; }
        public int AvgCurr { get; set; }
        
        public Enums.ChargeState ChargeState { get; set; }
    }
}
