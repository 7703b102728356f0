namespace Server.Helmets.Inventory.SDK.Enums
{
    /// <summary>
    /// Whether the helmet is connected.
    /// </summary>
    public enum OnlineCondition
    {
        Unknown = 0,
        Offline = 1,
        Online = 2
    }
}
