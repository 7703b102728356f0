/*
 * Defines three request shapes that each carry a serial and a From/To time window; two of them
 * also carry an optional array of type numbers.
 */
namespace Server.Helmets.Inventory.SDK.Models.Requests;

using System;

/// <summary>
/// Being a record, this type compares by property values, unlike the two classes below.
/// </summary>
public record EventsRequest : IGenericEventsRequest {
  public long Serial { get; set; }
  public DateTimeOffset From { get; set; }
  public DateTimeOffset To { get; set; }
  public int[]? TypesRange { get; set; }
}

public class GenericEventsRequest: IGenericEventsRequest {
  public long Serial { get; set; }
  public DateTimeOffset From { get; set; }
  public DateTimeOffset To { get; set; }
  public int[]? TypesRange { get; set; }
}

public class SpecificEventsRequest : IEventsRequest {
  public long Serial { get; set; }
  public DateTimeOffset From { get; set; }
  public DateTimeOffset To { get; set; }
}
