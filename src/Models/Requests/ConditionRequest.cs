/*
 * Condition query for one helmet serial up to the To timestamp, limited to a set of condition
 * names and an optional types range. It differs from GenericConditionRequest only by the
 * Conditions set.
 */
using System;
using System.Collections.Generic;
using Server.Lib.ApiInterface.Models;

namespace Server.Helmets.Inventory.SDK.Models.Requests;

public record ConditionRequest : ISpecificConditionRequest
{
    /// <inheritdoc />
    public long HelmetSerial { get; set; }

    /// <inheritdoc />
    public DateTimeOffset To { get; set; }

    /// <inheritdoc />
    public HashSet<string> Conditions { get; set; }

    /// <inheritdoc />
    public int[]? TypesRange { get; set; }
}
