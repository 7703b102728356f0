/*
 * Patch fields for one BLE marker: only Id is required, and the other fields may be left null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Inventory.SDK.Models.Requests;

public record BleMarkerPatchProperties
{
    [Required] public long Id { get; set; }
    public Guid? ReferenceId { get; set; }
    public string Name { get; set; }
    public int? Z { get; set; }
}
