/*
 * Selects incidents by optional serials and end time, with a page size.
 */
namespace Server.Helmets.Inventory.SDK.Models.Requests;

using System;
using System.ComponentModel.DataAnnotations;

public record IncidentsRequest {
  public long[]? Serials { get; set; }

  public DateTimeOffset? To { get; set; }

  /// <summary>
  /// Range accepts 10 through 100 inclusive, and the default is the lower bound.
  /// </summary>
  [Range(10, 100)]
  public int Take { get; set; } = 10;
}
