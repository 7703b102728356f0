namespace Server.Helmets.Inventory.SDK.Enums
{
    /// <summary>
    /// State of a piece of personal protective equipment, as the PPE event messages carry it.
    /// </summary>
    public enum PpeStatus
    {
        Unknown = 0,
        PutOn = 1,
        Removed = 2
    }
}
