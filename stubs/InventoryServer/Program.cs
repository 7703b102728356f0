// Plain stand-in for the helmet inventory service, which can't be had here: an ASP.NET Core
// minimal API that answers the SDK's calls with the SDK's own models. Its stored data is
// data.json beside it; BLE markers live in memory. Every answer is computed from the request and
// that data.
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using Microsoft.AspNetCore.Mvc;
using Server.Helmets.Inventory.SDK.Models;
using Server.Helmets.Inventory.SDK.Models.GeoJSON;
using Server.Helmets.Inventory.SDK.Models.Requests;
using Server.Helmets.Inventory.SDK.Models.Responses;
using Server.Helmets.Inventory.SDK.Models.Responses.Fails;
using static Server.Helmets.Inventory.SDK.Models.SensorEvents.V1;
using Marker = Server.Helmets.Inventory.SDK.Models.GeoJSON.Feature<
    Server.Helmets.Inventory.SDK.Models.GeoJSON.Point,
    Server.Helmets.Inventory.SDK.Models.Responses.BleBeaconResponseProperties>;

namespace InventoryServer;

/// <summary>What data.json holds of one helmet.</summary>
public record Helmet(
    HelmetConditionsBaseResponse Conditions,
    HelmetConditionsSingleResponse[] History,
    RawEvent[] RawEvents,
    HelmetAnyTypeEventProperties[] Events,
    List<Feature<LineString, HelmetTrackProperties>> Tracks,
    AnalogTimelinesResponse Timelines);

/// <summary>What data.json holds.</summary>
public record Store(
    Dictionary<long, Helmet> Helmets,
    IncidentProperties[] Incidents,
    BleEventResponse[] BleEvents,
    EventData[] SensorEvents);

public static class InventoryApp
{
    private static readonly JsonSerializerOptions Json = new(JsonSerializerDefaults.Web);

    public static void Main(string[] args) => Build(args).Run();

    public static WebApplication Build(string[] args)
    {
        var store = JsonSerializer.Deserialize<Store>(
            File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json")), Json)!;
        var markers = new Dictionary<long, Marker>();
        var app = WebApplication.CreateBuilder(args).Build();

        // Each route reads its request from the JSON body and answers 400 with the messages where
        // the request's DataAnnotations fail.
        void Map<T>(string method, string path, Func<T, IResult> answer) where T : notnull =>
            app.MapMethods(path, [method], ([FromBody] T request) =>
            {
                var errors = new List<ValidationResult>();
                return Validator.TryValidateObject(request, new ValidationContext(request), errors, true)
                    ? answer(request)
                    : Results.Text(string.Join(Environment.NewLine, errors.Select(e => e.ErrorMessage)), statusCode: 400);
            });

        IResult WithHelmet(long serial, Func<Helmet, object?> answer) =>
            store.Helmets.TryGetValue(serial, out var helmet)
                ? Results.Json(answer(helmet))
                : Results.Text($"Helmet {serial} is not known.", statusCode: 404);

        IncidentsResponse Incidents(long[]? serials, DateTimeOffset? to, int take)
        {
            var data = store.Incidents
                .Where(i => (serials == null || serials.Contains(i.Serial)) && (to == null || i.ReceiptTime <= to))
                .OrderByDescending(i => i.ReceiptTime)
                .Take(take)
                .ToArray();
            return new IncidentsResponse
            {
                Data = data,
                LastReceiptTime = data.FirstOrDefault()?.ReceiptTime ?? default,
                OldestReceiptTime = data.LastOrDefault()?.ReceiptTime ?? default
            };
        }

        Map<BleMarkerFilterRequest>("POST", "/BleMarkers/Select", r =>
        {
            lock (markers)
                return Results.Json(new BleBeaconsRangeResponse
                {
                    Features = markers.Values.Where(m => m.Properties.ReferenceId == r.ReferenceId).ToList()
                });
        });

        Map<BleMarkerRequest>("POST", "/BleMarkers/Find", r =>
        {
            lock (markers)
                return markers.TryGetValue(r.Id, out var m) && m.Properties.ReferenceId == r.ReferenceId
                    ? Results.Json(m)
                    : Results.Text($"Marker {r.Id} of {r.ReferenceId} is not found.", statusCode: 404);
        });

        Map<BleMarkersCreateRequest>("POST", "/BleMarkers", r =>
        {
            lock (markers)
            {
                var taken = r.Features.Select(f => f.Properties.Id).Where(markers.ContainsKey).ToArray();
                if (taken.Length > 0)
                    return Results.Json(new BleMarkersCreateFail { ExistingIds = taken }, statusCode: 409);

                var created = r.Features.Select(f => new Marker
                {
                    Geometry = f.Geometry,
                    Properties = new BleBeaconResponseProperties
                    {
                        Id = f.Properties.Id,
                        ReferenceId = f.Properties.ReferenceId,
                        Name = f.Properties.Name,
                        Z = f.Properties.Z,
                        Created = DateTimeOffset.UtcNow
                    }
                }).ToList();
                created.ForEach(m => markers[m.Properties.Id] = m);
                return Results.Json(new BleBeaconsRangeResponse { Features = created });
            }
        });

        Map<BleMarkerPatchRequest>("PATCH", "/BleMarkers", r =>
        {
            lock (markers)
            {
                if (!markers.TryGetValue(r.Properties.Id, out var m))
                    return Results.Json(new BleMarkersUpdateFail { Id = r.Properties.Id }, statusCode: 404);

                m.Properties.ReferenceId = r.Properties.ReferenceId ?? m.Properties.ReferenceId;
                m.Properties.Name = r.Properties.Name ?? m.Properties.Name;
                m.Properties.Z = r.Properties.Z ?? m.Properties.Z;
                m.Geometry = r.Geometry ?? m.Geometry;
                return Results.Json(m);
            }
        });

        Map<BleMarkerRequest>("DELETE", "/BleMarkers", r =>
        {
            lock (markers)
                return markers.TryGetValue(r.Id, out var m) && m.Properties.ReferenceId == r.ReferenceId && markers.Remove(r.Id)
                    ? Results.Json(m)
                    : Results.Json(new BleMarkersDeleteFail { Id = r.Id }, statusCode: 404);
        });

        Map<BleEventsRangeRequest>("POST", "/BleEvents", r => Results.Json(new BleEventsRangeResponse
        {
            Data = store.BleEvents.Where(e => r.BleAddresses.Contains(e.Address)
                && (r.HelmetSerials == null || r.HelmetSerials.Contains(e.Serial))
                && Within(e.EventTime, r.From, r.To)).ToList()
        }));

        Map<SensorEventsRequest>("POST", "/EventStoreEmulatorReader", r => Results.Json(new EventDataRange
        {
            Data = store.SensorEvents.Where(e => TypeToClr.TryGetValue(e.EventType, out var type)
                && JsonSerializer.Deserialize(e.Data, type, Json) is Specific s
                && r.GreaterThenFrom < s.EventTime && s.EventTime <= r.LessOrEqualTo
                && (r.Serial == null || s.Serial == r.Serial)).ToList()
        }));

        Map<ConditionRequest>("POST", "/Helmets/Condition", r => WithHelmet(r.HelmetSerial,
            h => Pick(h.Conditions, r.Conditions, r.TypesRange, new HelmetConditionsResponse { To = r.To })));

        Map<ConditionLookupRequest>("POST", "/Helmets/LookupConditions", r => Results.Json(new HelmetConditionsLookupResponse
        {
            To = DateTimeOffset.UtcNow,
            ConditionsDict = r.Serials.Distinct().Where(store.Helmets.ContainsKey).ToDictionary(s => s,
                s => Pick(store.Helmets[s].Conditions, r.Conditions, r.TypesRange, new HelmetConditionsBaseResponse()))
        }));

        Map<ConditionRequest>("POST", "/Helmets/TimezoneCondition", r => WithHelmet(r.HelmetSerial, h => h.Conditions.Tz));

        Map<HelmetHistoryRequest>("POST", "/Helmets/RawEvents", r => WithHelmet(r.HelmetSerial, h => new RawEventsResponse
        {
            Data = h.RawEvents.Where(e => Within(e.EventTime, r.From, r.To)).ToArray()
        }));

        Map<HelmetHistoryRequest>("POST", "/Helmets/ConditionHistory", r => WithHelmet(r.HelmetSerial, h => new HelmetConditionsHistoryResponse
        {
            Data = h.History.Where(e => Within(e.EventTime, r.From, r.To)
                && (r.Conditions == null || r.Conditions.Contains(e.Type, StringComparer.OrdinalIgnoreCase))).ToArray()
        }));

        Map<HelmetHistoryRequest>("POST", "/Helmets/Stats", r => WithHelmet(r.HelmetSerial, h =>
        {
            var period = new PeriodModel { From = r.From, To = r.To ?? DateTimeOffset.UtcNow };
            var tracks = h.Tracks.Where(t => period.From <= t.Properties.From && t.Properties.To <= period.To).ToList();
            var points = tracks.Sum(t => t.Geometry.Count);
            return new HelmetStatsAnalogResponse
            {
                Period = period,
                Events = new HelmetEventsResponse { Data = h.Events.Where(e => Within(e.EventTime, period.From, period.To)).ToArray() },
                Tracks = new HelmetTracksGeoJSONResponse
                {
                    Features = tracks,
                    Stats = new HelmetTracksStats { SrcFrom = period.From, SrcTo = period.To, SrcPointsCount = points, ResPointsCount = points }
                },
                Timelines = h.Timelines,
                Tz = h.Conditions.Tz,
                Version = h.Conditions.Version
            };
        }));

        Map<IncidentsRequest>("POST", "/Incidents", r => Results.Json(Incidents(r.Serials, r.To, r.Take)));

        Map<IncidentsLongPollingRequest>("POST", "/Incidents/LongPolling", r => Results.Json(Incidents(r.Serials, null, int.MaxValue)));

        return app;
    }

    private static bool Within(DateTimeOffset time, DateTimeOffset from, DateTimeOffset? to) =>
        from <= time && time <= (to ?? DateTimeOffset.UtcNow);

    /// <summary>
    /// Copies the conditions named (by property name, any case; all where null) and, where types
    /// are given, only those PPE type ids.
    /// </summary>
    private static T Pick<T>(HelmetConditionsBaseResponse stored, HashSet<string>? names, int[]? types, T result)
        where T : HelmetConditionsBaseResponse
    {
        foreach (var property in typeof(HelmetConditionsBaseResponse).GetProperties())
        {
            if (names == null || names.Contains(property.Name, StringComparer.OrdinalIgnoreCase))
                property.SetValue(result, property.GetValue(stored));
        }
        if (types != null && result.Ppe != null)
            result.Ppe = result.Ppe.Where(p => types.Contains(p.Key)).ToDictionary(p => p.Key, p => p.Value);
        return result;
    }
}
