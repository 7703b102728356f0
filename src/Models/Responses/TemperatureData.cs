/*
 * Holds a single integer temperature; as a record, instances compare by value.
 */
namespace Server.Helmets.Inventory.SDK.Models.Responses
{
    public record TemperatureData : ITemperatureData
    {
        public int Value { get; set; }
    }
}
