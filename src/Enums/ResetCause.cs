namespace Server.Helmets.Inventory.SDK.Enums
{
    /// <summary>
    /// Why the helmet's device restarted.
    /// </summary>
    public enum ResetCause
    {
        Unknown = 0,
        PowerOn = 1,
        Watchdog = 2,
        Software = 3
    }
}
