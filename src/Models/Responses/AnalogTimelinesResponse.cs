/*
 * Groups one time window (From, To) with several timelines, each an array of periods in which one
 * enum value held; Ppe instead maps an integer key to its own array of periods.
 */
namespace Server.Helmets.Inventory.SDK.Models.Responses;

using System;
using System.Collections.Generic;
using Server.Helmets.Inventory.SDK.Enums;

public record AnalogTimelinesResponse
{
	public DateTimeOffset From { get; set; }
	public DateTimeOffset To { get; set; }

	public Item<BoolCondition>[] OnPeriods { get; set; }
	public Item<OnlineCondition>[] OnlinePeriods { get; set; }
	public Item<HelmetCondition>[] Condition { get; set; }
	public Item<MotionState>[] MotionPeriods { get; set; }
	public Item<BoolCondition>[] ActivePeriods { get; set; }
	public Dictionary<int, Item<PpeStatus>[]> Ppe { get; set; }
	public Item<OrientationCondition>[] Orientations { get; set; }

	/// <summary>
	/// One period of a single enum value; T must be an enum, and two sets of bounds are kept:
	/// From/To and FromReceived/ToReceived.
	/// </summary>
	public record Item<T> where T : Enum
	{
		public T Condition { get; set; }

		public DateTimeOffset FromReceived { get; set; }
		public DateTimeOffset ToReceived { get; set; }

		public DateTimeOffset From { get; set; }
		public DateTimeOffset To { get; set; }
	}
}
