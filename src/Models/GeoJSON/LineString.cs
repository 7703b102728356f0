/*
 * A GeoJSON line, stored as an ordered linked list of points and usable as an IGeoPrimitive.
 */
using System.Collections.Generic;

namespace Server.Helmets.Inventory.SDK.Models.GeoJSON
{
    public class LineString : LinkedList<Point>, IGeoPrimitive
    {
        public LineString() : base() { }
        public LineString(IEnumerable<Point> collection) : base(collection) { }
    }
}
