/*
 * Holds three integers, N, Axel and Duration, with no range checks.
 */
namespace Server.Helmets.Inventory.SDK.Models.Responses;

public record ShockThresholdResponse
{
    public int N { get; set; }
    public int Axel { get; set; }
    public int Duration { get; set; }
}
