namespace Server.Helmets.Inventory.SDK.Enums
{
    /// <summary>
    /// Charging state of the helmet's battery.
    /// </summary>
    public enum ChargeState
    {
        Unknown = 0,
        Discharging = 1,
        Charging = 2,
        Charged = 3
    }
}
