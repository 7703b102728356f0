/*
 * Beacon query results use one properties record, shared by a single point feature and by a
 * collection of point features, so both carry the same fields.
 */
using System;
using Server.Helmets.Inventory.SDK.Interface;
using Server.Helmets.Inventory.SDK.Models.GeoJSON;

namespace Server.Helmets.Inventory.SDK.Models.Responses
{
    public record BleBeaconResponseProperties : IBleBeaconProperties
    {
        public long Id { get; set; }

        public string Name { get; set; }

        public Guid ReferenceId { get; set; }

        public DateTimeOffset Created { get; set; }

        /// <summary>
        /// Nullable, so a beacon may have no value here.
        /// </summary>
        public int? Z { get; set; }
    }

    public record BleBeaconsRangeResponse : FeatureCollection<Point, BleBeaconResponseProperties>;

    public record BleBeaconResponse : Feature<Point, BleBeaconResponseProperties>;
}
