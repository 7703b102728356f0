namespace Server.Helmets.Inventory.SDK.Enums
{
    /// <summary>
    /// A yes or no condition of the helmet, such as on or active.
    /// </summary>
    public enum BoolCondition
    {
        Unknown = 0,
        False = 1,
        True = 2
    }
}
