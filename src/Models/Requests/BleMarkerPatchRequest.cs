/*
 * GeoJSON point feature whose properties carry the patch fields for one BLE marker.
 */
using Server.Helmets.Inventory.SDK.Models.GeoJSON;

namespace Server.Helmets.Inventory.SDK.Models.Requests;

public record BleMarkerPatchRequest : Feature<Point, BleMarkerPatchProperties>
{
}
