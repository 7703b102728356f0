/*
 * Holds route prefix and version strings; both start null despite non-nullable types.
 */
namespace Server.Helmets.Inventory.SDK.Models
{
    public record SdkSettings
    {
        public string RoutePrefix { get; set; } = null!;
        public string Version { get; set; } = null!;
    }
}
