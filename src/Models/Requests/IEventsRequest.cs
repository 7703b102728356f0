namespace Server.Helmets.Inventory.SDK.Models.Requests;

using System;

/// <summary>
/// Events of one helmet serial from From to To.
/// </summary>
public interface IEventsRequest {
  long Serial { get; set; }
  DateTimeOffset From { get; set; }
  DateTimeOffset To { get; set; }
}

/// <summary>
/// Events of one helmet serial, only of the types in TypesRange where it is given.
/// </summary>
public interface IGenericEventsRequest : IEventsRequest {
  int[]? TypesRange { get; set; }
}
