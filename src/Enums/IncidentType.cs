namespace Server.Helmets.Inventory.SDK.Enums
{
    /// <summary>
    /// Kind of an incident.
    /// </summary>
    public enum IncidentType
    {
        Unknown = 0,
        Shock = 1
    }
}
