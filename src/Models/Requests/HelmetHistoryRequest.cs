/*
 * Describes a history query for one helmet, with a required start and an optional end.
 */
namespace Server.Helmets.Inventory.SDK.Models.Requests;

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

public record HelmetHistoryRequest {
  [Required]
  public long HelmetSerial { get; set; }

  [Required]
  public DateTimeOffset From { get; set; }

  public DateTimeOffset? To { get; set; }

  /// <summary>
  /// A HashSet keeps each condition string once, so duplicate conditions collapse.
  /// </summary>
  public HashSet<string>? Conditions { get; set; }

  public int[]? TypesRange { get; set; }
}
