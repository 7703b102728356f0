/*
 * Identifies a single BLE marker by its required numeric Id together with its ReferenceId GUID.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Inventory.SDK.Models.Requests;

public record BleMarkerRequest
{
    [Required]
    public long Id { get; set; }
    [Required]
    public Guid ReferenceId { get; set; }
}
