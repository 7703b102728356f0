/*
 * Filter body carrying one required ReferenceId GUID to match BLE markers against.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Inventory.SDK.Models.Requests;

public record BleMarkerFilterRequest
{
    [Required]
    public Guid ReferenceId { get; set; }
}
