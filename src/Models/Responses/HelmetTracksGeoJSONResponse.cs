/*
 * Adds a Stats object to a feature collection of line-string tracks.
 */
using Server.Helmets.Inventory.SDK.Models.GeoJSON;

namespace Server.Helmets.Inventory.SDK.Models.Responses
{
    public record HelmetTracksGeoJSONResponse : FeatureCollection<LineString, HelmetTrackProperties>
    {
        public HelmetTracksStats Stats { get; set; }
    }
}
