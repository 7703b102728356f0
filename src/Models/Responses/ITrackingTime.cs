using System;

namespace Server.Helmets.Inventory.SDK.Models.Responses
{
    /// <summary>
    /// When an event happened by the helmet's clock, and when it reached the service.
    /// </summary>
    public interface ITrackingTime
    {
        DateTimeOffset EventTime { get; set; }
        DateTimeOffset ReceivedTime { get; set; }
    }
}
