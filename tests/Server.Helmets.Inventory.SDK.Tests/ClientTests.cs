/*
 * Runs each SDK client against the InventoryServer app at the fixture's Host, checking successful
 * answers and the failures that the clients raise as RestApiException carrying the status code and
 * the failure body. xUnit shares one fixture instance across the class's tests. The server holds
 * markers in one dictionary keyed by Id alone, so each marker test uses its own block of ids and a
 * fresh reference Guid. Expected values come from data.json, with times given as offsets from
 * Dec1.
 */
using System.Net;
using System.Text.Json;
using Server.Helmets.Inventory.SDK.Concrete;
using Server.Helmets.Inventory.SDK.Models;
using Server.Helmets.Inventory.SDK.Models.GeoJSON;
using Server.Helmets.Inventory.SDK.Models.Requests;
using Server.Helmets.Inventory.SDK.Models.Responses;
using Server.Helmets.Inventory.SDK.Models.Responses.Fails;
using Server.Lib.ApiInteraction.Concrete;
using static Server.Helmets.Inventory.SDK.Models.SensorEvents.V1;

namespace Server.Helmets.Inventory.SDK.Tests;

/// <summary>
/// Each client call as a caller makes it, against the stand-in service and its data.json.
/// </summary>
public class ClientTests : IClassFixture<InventoryServerFixture>
{
    /// <summary>
    /// Every time the tests pass or expect is an offset from this UTC instant, so they line up with
    /// the times stored in data.json.
    /// </summary>
    private static readonly DateTimeOffset Dec1 = new(2026, 12, 1, 0, 0, 0, TimeSpan.Zero);

    private readonly BleBeaconsClient _markers;
    private readonly HelmetsClient _helmets;
    private readonly IncidentsClient _incidents;
    private readonly string _host;

    public ClientTests(InventoryServerFixture server)
    {
        _host = server.Host;
        var container = new RequestContainer();
        _markers = new BleBeaconsClient(_host, container);
        _helmets = new HelmetsClient(_host, container);
        _incidents = new IncidentsClient(_host, container);
    }

    /// <summary>
    /// Creates one marker per id under the given reference, all at the same point with Name "Marker
    /// {id}" and Z 1. Later asserts rely on these values, such as Lon 37.6 and Z 1 after a patch.
    /// </summary>
    private Task<BleBeaconsRangeResponse> Create(Guid referenceId, params long[] ids) =>
        _markers.CreateAsync(new BleMarkersCreateRequest
        {
            Features = ids.Select(id => new Feature<Point, BleBeaconProperties>
            {
                Geometry = new Point { Lon = 37.6, Lat = 55.7 },
                Properties = new BleBeaconProperties { Id = id, ReferenceId = referenceId, Name = $"Marker {id}", Z = 1 }
            }).ToList()
        });

    [Fact]
    public async Task BleMarkers_SelectListsTheMarkersOfTheReference()
    {
        var reference = Guid.NewGuid();
        await Create(reference, 101, 102);
        // A marker under another reference, which the selection must leave out because the server
        // keeps only markers whose ReferenceId equals the request's.
        await Create(Guid.NewGuid(), 103);

        var selected = await _markers.SelectAsync(new BleMarkerFilterRequest { ReferenceId = reference });

        // Order() is needed because the server lists markers from a dictionary, whose order is not
        // defined.
        Assert.Equal([101L, 102L], selected.Features.Select(f => f.Properties.Id).Order());
    }

    [Fact]
    public async Task BleMarkers_FindNeedsIdAndReferenceId()
    {
        var reference = Guid.NewGuid();
        await Create(reference, 201);

        var found = await _markers.FindAsync(new BleMarkerRequest { Id = 201, ReferenceId = reference });
        // The id exists but under another reference, so the server answers 404 with a plain-text
        // body, which this test expects as a RestApiException<string>.
        var missing = await Assert.ThrowsAsync<RestApiException<string>>(
            () => _markers.FindAsync(new BleMarkerRequest { Id = 201, ReferenceId = Guid.NewGuid() }));

        Assert.Equal("Marker 201", found.Properties.Name);
        Assert.Equal(HttpStatusCode.NotFound, missing.StatusCode);
    }

    [Fact]
    public async Task BleMarkers_CreateStoresAllOrFailsWithTheTakenIds()
    {
        var reference = Guid.NewGuid();
        var created = await Create(reference, 301);

        // 301 is already taken, so the server answers 409 naming only 301. It checks every id
        // before adding any, so 302 is not stored either, as the select below confirms.
        var fail = await Assert.ThrowsAsync<RestApiException<BleMarkersCreateFail>>(() => Create(reference, 302, 301));
        var stored = await _markers.SelectAsync(new BleMarkerFilterRequest { ReferenceId = reference });

        Assert.NotEqual(default, created.Features.Single().Properties.Created);
        Assert.Equal(HttpStatusCode.Conflict, fail.StatusCode);
        Assert.Equal([301L], fail.Fail.ExistingIds);
        Assert.Equal([301L], stored.Features.Select(f => f.Properties.Id));
    }

    [Fact]
    public async Task BleMarkers_PatchChangesOnlyTheGivenFields()
    {
        var reference = Guid.NewGuid();
        await Create(reference, 401);

        // Only Name is given. The server keeps each null field of the patch at its stored value,
        // so ReferenceId, Z and the point stay as Create set them.
        var patched = await _markers.PatchAsync(new BleMarkerPatchRequest
        {
            Properties = new BleMarkerPatchProperties { Id = 401, Name = "Gate" }
        });
        var fail = await Assert.ThrowsAsync<RestApiException<BleMarkersUpdateFail>>(() => _markers.PatchAsync(
            new BleMarkerPatchRequest { Properties = new BleMarkerPatchProperties { Id = 499, Name = "Gate" } }));

        Assert.Equal(("Gate", reference, 1, 37.6), (patched.Properties.Name, patched.Properties.ReferenceId, patched.Properties.Z, patched.Geometry.Lon));
        Assert.Equal(499, fail.Fail.Id);
    }

    [Fact]
    public async Task BleMarkers_DeleteRemovesTheMarkerOnce()
    {
        var reference = Guid.NewGuid();
        await Create(reference, 501);
        var request = new BleMarkerRequest { Id = 501, ReferenceId = reference };

        var deleted = await _markers.DeleteAsync(request);
        var fail = await Assert.ThrowsAsync<RestApiException<BleMarkersDeleteFail>>(() => _markers.DeleteAsync(request));

        Assert.Equal(501, deleted.Properties.Id);
        Assert.Equal((HttpStatusCode.NotFound, 501L), (fail.StatusCode, fail.Fail.Id));
    }

    [Fact]
    public async Task BleEvents_FilterByAddressHelmetAndTime()
    {
        var client = new BleEventsClient(_host, new RequestContainer());

        // Keeps events whose address is one of the two listed, whose helmet is 1001 and whose time
        // lies from Dec1 plus 9 h 15 min up to now, since no To is given.
        var events = await client.SelectAsync(new BleEventsRangeRequest
        {
            BleAddresses = [212205442170881, 212205442170882],
            HelmetSerials = [1001],
            From = Dec1.AddHours(9).AddMinutes(15)
        });

        Assert.Equal(-74, events.Data.Single().Rssi);
    }

    [Fact]
    public async Task EventStore_ReadsEachEventIntoTheRecordOfItsType()
    {
        var client = new EventStoreEmulatorReaderClient(_host, new RequestContainer());

        // GreaterThenFrom is exclusive and LessOrEqualTo is inclusive; the server also drops
        // events whose type has no entry in TypeToClr.
        var range = await client.GetRangeAsync(new SensorEventsRequest
        {
            GreaterThenFrom = Dec1,
            LessOrEqualTo = Dec1.AddDays(1),
            Serial = 1001
        });
        // Reads each event's Data into the record that TypeToClr maps its EventType to, using the
        // server's web JSON defaults. The asserts rely on data.json's order, which the server
        // keeps.
        var records = range.Data
            .Select(e => JsonSerializer.Deserialize(e.Data, TypeToClr[e.EventType], JsonSerializerOptions.Web))
            .ToList();

        Assert.Equal(1, Assert.IsType<ShockHappened>(records[0]).ThresholdNum);
        Assert.Equal(81, Assert.IsType<ChargeChanged>(records[1]).SOC);
        Assert.Equal(LocationSource.Gnss, Assert.IsType<LocationChanged>(records[2]).Source);
    }

    [Fact]
    public async Task Helmets_StatsCoverThePeriod()
    {
        // Events must lie within the period and tracks wholly inside it. ResPointsCount is the
        // summed point count of those tracks: here 3, from the one track.
        var stats = await _helmets.GetStatsAsync(new HelmetHistoryRequest { HelmetSerial = 1001, From = Dec1, To = Dec1.AddDays(1) });

        Assert.Equal(Dec1.AddDays(1), stats.Period.To);
        Assert.Equal(3, stats.Events.Data.Length);
        Assert.Equal(3120, stats.Tracks.Features.Single().Properties.Duration);
        Assert.Equal(3, stats.Tracks.Stats.ResPointsCount);
        Assert.Equal(212, stats.Version.Condition.SoftwareVersion);
    }

    [Fact]
    public async Task Helmets_ConditionHoldsTheNamedConditionsAndPpeTypes()
    {
        var to = Dec1.AddDays(4);

        // Condition names match property names in any case, so "tz" and "PPE" pick Tz and Ppe and
        // leave the rest, such as On, null. TypesRange [2] keeps only PPE type 2.
        var conditions = await _helmets.GetConditionAsync(new ConditionRequest
        {
            HelmetSerial = 1001, To = to, Conditions = ["tz", "PPE"], TypesRange = [2]
        });

        Assert.Equal(to, conditions.To);
        Assert.Equal("Europe/Moscow", conditions.Tz.Condition.OlsonName);
        Assert.Null(conditions.On);
        Assert.Equal(Enums.PpeStatus.Removed, conditions.Ppe.Single(p => p.Key == 2).Value.Condition);
    }

    [Fact]
    public async Task Helmets_LookupConditionsOfTheKnownSerials()
    {
        // Serial 9 is unknown, so the server leaves it out of the dictionary instead of failing
        // the whole lookup.
        var lookup = await _helmets.LookupConditionsAsync(new ConditionLookupRequest
        {
            Serials = [1001, 1002, 9], Conditions = ["Online"]
        });

        Assert.Equal(Enums.OnlineCondition.Online, lookup.ConditionsDict[1001].Online.Condition);
        Assert.Equal(Enums.OnlineCondition.Offline, lookup.ConditionsDict[1002].Online.Condition);
        Assert.False(lookup.ConditionsDict.ContainsKey(9));
    }

    [Fact]
    public async Task Helmets_RawEventsOfThePeriod()
    {
        var raw = await _helmets.GetRawEventsAsync(new HelmetHistoryRequest { HelmetSerial = 1001, From = Dec1.AddHours(9), To = Dec1.AddHours(10) });

        // Both events fall between 9 h and 10 h after Dec1, bounds included, and come in
        // data.json's order.
        Assert.Equal([Enums.EventType.Shock, Enums.EventType.Temperature], raw.Data.Select(e => e.Type));
    }

    [Fact]
    public async Task Helmets_TimezoneCondition()
    {
        // No To is given; the server ignores To on this route and answers the stored timezone
        // condition of helmet 1002.
        var tz = await _helmets.GetTimezoneConditionAsync(new ConditionRequest { HelmetSerial = 1002 });

        Assert.Equal(300, tz.Condition.OffsetMinutes);
    }

    [Fact]
    public async Task Helmets_ConditionHistoryOfTheNamedConditions()
    {
        // "version" matches each entry's Type in any case; with no To given, the history runs up
        // to now.
        var history = await _helmets.GetConditionHistoryAsync(new HelmetHistoryRequest { HelmetSerial = 1001, From = Dec1, Conditions = ["version"] });

        Assert.Equal(3, history.Data.Single().Version.HardwareVersion);
    }

    [Fact]
    public async Task Incidents_ListsNewestFirstUpToTo()
    {
        var all = await _incidents.ListAsync(new IncidentsRequest { Serials = [1001] });
        // To keeps only incidents received at or before Dec1 plus one day, across all serials.
        var early = await _incidents.ListAsync(new IncidentsRequest { To = Dec1.AddDays(1) });

        // The list is ordered newest first by ReceiptTime, although the test compares EventTime.
        Assert.Equal([Dec1.AddDays(2).AddHours(14), Dec1.AddHours(9).AddMinutes(5)], all.Data.Select(i => i.EventTime));
        Assert.Equal(all.Data[0].ReceiptTime, all.LastReceiptTime);
        Assert.Equal(all.Data[1].ReceiptTime, all.OldestReceiptTime);
        Assert.Equal(1001, early.Data.Single().Serial);
    }

    [Fact]
    public async Task Incidents_LongPollingAnswersTheSerialsIncidents()
    {
        // Long polling answers at once with every incident of the serials, with no time bound and
        // no count limit.
        var incidents = await _incidents.LongPollingAsync(new IncidentsLongPollingRequest { Serials = [1002] });

        Assert.Equal(12, incidents.Data.Single().Shock.ThresholdLevel);
    }

    [Fact]
    public async Task UnknownSerial_FailsWithPlainText()
    {
        var fail = await Assert.ThrowsAsync<RestApiException<string>>(
            () => _helmets.GetConditionAsync(new ConditionRequest { HelmetSerial = 9 }));

        // An unknown serial yields 404 with this exact plain-text message rather than a JSON body.
        Assert.Equal((HttpStatusCode.NotFound, "Helmet 9 is not known."), (fail.StatusCode, fail.Fail));
    }

    [Fact]
    public async Task TakeOutOfRange_FailsWithTheValidationMessage()
    {
        var fail = await Assert.ThrowsAsync<RestApiException<string>>(
            () => _incidents.ListAsync(new IncidentsRequest { Take = 101 }));

        Assert.Equal(HttpStatusCode.BadRequest, fail.StatusCode);
        Assert.Contains("Take", fail.Fail);
    }
}
