/*
 * Carries a helmet serial with two integer signal settings.
 */
namespace Server.Helmets.Inventory.SDK.Models.Requests;

using System.ComponentModel.DataAnnotations;

public record HelmetSettingsRequest {
  public long Serial { get; set; }
  public int OnMaxSignal { get; set; }
  public int OnMinSignal { get; set; }
}
