namespace Server.Helmets.Inventory.SDK.Enums
{
    /// <summary>
    /// Overall condition of the helmet.
    /// </summary>
    public enum HelmetCondition
    {
        Unknown = 0,
        Normal = 1,
        Alarm = 2
    }
}
