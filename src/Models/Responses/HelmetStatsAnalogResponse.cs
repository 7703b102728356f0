/*
 * Bundles events, GeoJSON tracks, analog timelines, timezone and version items and a period into
 * one response object.
 */
using System;
namespace Server.Helmets.Inventory.SDK.Models.Responses

{
    public record HelmetStatsAnalogResponse
    {
		public HelmetEventsResponse Events { get; set; }
		public HelmetTracksGeoJSONResponse Tracks { get; set; }
		public AnalogTimelinesResponse Timelines { get; set; }
		public HelmetConditionItemResponse<TimezoneResponse> Tz { get; set; }
		public HelmetConditionItemResponse<VersionResponse> Version { get; set; }
        public PeriodModel Period { get; set; }
    }
}
