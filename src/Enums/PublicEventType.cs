namespace Server.Helmets.Inventory.SDK.Enums
{
    /// <summary>
    /// Kind of a helmet event shown to callers.
    /// </summary>
    public enum PublicEventType
    {
        Shock = 1,
        Restart = 2,
        Ppe = 3,
        Location = 4
    }
}
