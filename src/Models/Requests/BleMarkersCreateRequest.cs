/*
 * GeoJSON feature collection of points, each carrying the beacon properties for one marker.
 */
using Server.Helmets.Inventory.SDK.Models.GeoJSON;

namespace Server.Helmets.Inventory.SDK.Models.Requests;

public record BleMarkersCreateRequest : FeatureCollection<Point, BleBeaconProperties>
{
}
