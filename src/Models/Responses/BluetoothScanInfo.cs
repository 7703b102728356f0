/*
 * Mutable IBluetoothScanInfo implementation holding an unsigned 64-bit Address and an integer
 * Rssi.
 */
namespace Server.Helmets.Inventory.SDK.Models.Responses;

public class BluetoothScanInfo : IBluetoothScanInfo
{
    public ulong Address { get; set; }
    public int Rssi { get; set; }
}
