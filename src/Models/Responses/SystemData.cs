/*
 * Response record with the device's software and hardware version numbers and a ResetCause value
 * from the SDK enums.
 */
using Server.Helmets.Inventory.SDK.Enums;

namespace Server.Helmets.Inventory.SDK.Models.Responses;

public record SystemData : ISystemData
{
    /// <inheritdoc />
    public int SoftwareVersion { get; set; }

    /// <inheritdoc />
    public int HardwareVersion { get; set; }

    /// <inheritdoc />
    public ResetCause ResetCause { get; set; }
}
