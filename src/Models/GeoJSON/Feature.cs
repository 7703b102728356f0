using System.Collections.Generic;

namespace Server.Helmets.Inventory.SDK.Models.GeoJSON
{
    /// <summary>
    /// A geometry with the properties of the object it stands for.
    /// </summary>
    public record Feature<TGeometry, TProperties> where TGeometry : IGeoPrimitive
    {
        public TGeometry Geometry { get; set; }
        public TProperties Properties { get; set; }
    }

    /// <summary>
    /// A list of features of one geometry and property type.
    /// </summary>
    public record FeatureCollection<TGeometry, TProperties> where TGeometry : IGeoPrimitive
    {
        public List<Feature<TGeometry, TProperties>> Features { get; set; } = new List<Feature<TGeometry, TProperties>>();
    }
}
