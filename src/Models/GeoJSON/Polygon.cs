/*
 * A GeoJSON polygon, stored as a list of LineString elements.
 */
using System.Collections.Generic;

namespace Server.Helmets.Inventory.SDK.Models.GeoJSON
{
    public class Polygon : List<LineString>, IGeoPrimitive
    {
        public Polygon() : base() { }
    }
}
