namespace Server.Helmets.Inventory.SDK.Enums
{
    /// <summary>
    /// Whether the helmet moves.
    /// </summary>
    public enum MotionState
    {
        Unknown = 0,
        Still = 1,
        Moving = 2
    }
}
