/*
 * Describes one shock event by duration and peak acceleration, plus three threshold fields, all
 * stored as integers.
 */
namespace Server.Helmets.Inventory.SDK.Models.Responses
{
    public record ShockData : IShockData
    {
        public int ShockDuration { get; set; }
        public int ShockMaxAxel { get; set; }
        public int ThresholdNum { get; set; }
        public int ThresholdDuration { get; set; }
        public int ThresholdLevel { get; set; }
    }
}
