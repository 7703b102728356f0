/*
 * Holds one pressure value with a temperature, both as integers.
 */
namespace Server.Helmets.Inventory.SDK.Models.Responses
{
    public record PressureData : IPressureData
    {
        public int Value { get; set; }
        public int Temperature { get; set; }
    }
}
