/*
 * Condition lookup across several helmet serials at once, narrowed by condition names and an
 * optional types range.
 */
using System.Collections.Generic;
using Server.Lib.ApiInterface.Models;

namespace Server.Helmets.Inventory.SDK.Models.Requests;

/// <summary>
/// Conditions is a HashSet, so duplicate names collapse into one entry.
/// </summary>
public record ConditionLookupRequest : ISpecificConditionLookupRequest
{
    /// <inheritdoc />
    public long[] Serials { get; set; }

    /// <inheritdoc />
    public HashSet<string> Conditions { get; set; }

    /// <inheritdoc />
    public int[]? TypesRange { get; set; }
}
