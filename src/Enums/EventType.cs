namespace Server.Helmets.Inventory.SDK.Enums
{
    /// <summary>
    /// Kind of an incoming device event; SensorEvents.V1.TypeToClr maps each to the record its data is read into.
    /// </summary>
    public enum EventType
    {
        Unknown = 0,
        Shock = 1,
        GnssDataPoint = 2,
        Battery = 3,
        Distance = 4,
        Motion = 5,
        SensorInt = 6,
        Pressure = 7,
        Temperature = 8,
        Angle = 9
    }
}
