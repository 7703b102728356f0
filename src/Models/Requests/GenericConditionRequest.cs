/*
 * Condition query for one helmet serial up to To, with an optional types range and no
 * condition-name filter. As a class, it compares by reference, not by value.
 */
using System;
using Server.Lib.ApiInterface.Models;

namespace Server.Helmets.Inventory.SDK.Models.Requests;

public class GenericConditionRequest : IGenericConditionRequest
{
    /// <inheritdoc />
    public long HelmetSerial { get; set; }

    /// <inheritdoc />
    public DateTimeOffset To { get; set; }

    /// <inheritdoc />
    public int[]? TypesRange { get; set; }
}
