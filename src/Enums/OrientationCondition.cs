namespace Server.Helmets.Inventory.SDK.Enums
{
    /// <summary>
    /// How the helmet is held.
    /// </summary>
    public enum OrientationCondition
    {
        Unknown = 0,
        Upright = 1,
        Tilted = 2
    }
}
