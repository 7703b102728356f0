namespace Server.Helmets.Inventory.SDK.Models.GeoJSON
{
    /// <summary>
    /// Marker of the types that may stand as a feature's geometry.
    /// </summary>
    public interface IGeoPrimitive
    {
    }

    /// <summary>
    /// A position, with coordinates in degrees.
    /// </summary>
    public record Point : IGeoPrimitive
    {
        public double Lon { get; set; }
        public double Lat { get; set; }
    }
}
