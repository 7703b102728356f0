namespace Server.Helmets.Inventory.SDK.Enums
{
    /// <summary>
    /// Satellite fix of a location.
    /// </summary>
    public enum GnssFixMode
    {
        NoFix = 0,
        Fix2D = 1,
        Fix3D = 2
    }
}
