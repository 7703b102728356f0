/*
 * Carries a time window and an optional serial; init-only properties cannot change after
 * construction.
 */
namespace Server.Helmets.Inventory.SDK.Models.Requests;

using System;

public record SensorEventsRequest {
    public DateTimeOffset GreaterThenFrom { get; init; }
    public DateTimeOffset LessOrEqualTo { get; init; }
    public long? Serial { get; init; }
}
