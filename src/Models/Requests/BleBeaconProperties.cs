/*
 * Properties on each GeoJSON point when creating BLE markers; Id, ReferenceId and Name are marked
 * required for validation, while the nullable Z may be omitted.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Server.Helmets.Inventory.SDK.Interface;

namespace Server.Helmets.Inventory.SDK.Models.Requests;

public record BleBeaconProperties : IBleBeaconProperties
{
    /// <inheritdoc />
    [Required]
    public long Id { get; set; }

    /// <inheritdoc />
    [Required]
    public Guid ReferenceId { get; set; }

    /// <inheritdoc />
    [Required]
    public string Name { get; set; }

    /// <inheritdoc />
    public int? Z { get; set; }
}
