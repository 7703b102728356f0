/*
 * Wraps a list of Bluetooth scan entries; record equality compares that list by reference.
 */
using System.Collections.Generic;

namespace Server.Helmets.Inventory.SDK.Models.Responses
{
    public record BluetoothData : IBluetoothData
    {
        public List<BluetoothScanInfo> Tags { get; set; }
    }
}
