/*
 * Carries the helmet serials to poll; null! leaves the array null until it is assigned.
 */
namespace Server.Helmets.Inventory.SDK.Models.Requests;


public record IncidentsLongPollingRequest {
  public long[] Serials { get; set; } = null!;
}
