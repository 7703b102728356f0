// The one short example: builds the SDK's clients for the host given as the first argument,
// creates a BLE marker, lists its reference's markers, and reads a helmet's conditions and the
// incidents.
using System;
using System.Text.Json;
using Server.Helmets.Inventory.SDK.Concrete;
using Server.Helmets.Inventory.SDK.Models.GeoJSON;
using Server.Helmets.Inventory.SDK.Models.Requests;
using Server.Lib.ApiInteraction.Concrete;

var host = args.Length > 0 ? args[0] : "http://127.0.0.1:5080";
var container = new RequestContainer();
var markers = new BleBeaconsClient(host, container);
var helmets = new HelmetsClient(host, container);
var incidents = new IncidentsClient(host, container);

var referenceId = Guid.NewGuid();
Print("Created", await markers.CreateAsync(new BleMarkersCreateRequest
{
    Features =
    {
        new Feature<Point, BleBeaconProperties>
        {
            Geometry = new Point { Lon = 37.6173, Lat = 55.7558 },
            Properties = new BleBeaconProperties
            {
                Id = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), ReferenceId = referenceId, Name = "Gate 1", Z = 1
            }
        }
    }
}));
Print("Markers of the reference", await markers.SelectAsync(new BleMarkerFilterRequest { ReferenceId = referenceId }));
Print("Conditions of helmet 1001", await helmets.GetConditionAsync(new ConditionRequest { HelmetSerial = 1001, To = DateTimeOffset.UtcNow }));
Print("Incidents", await incidents.ListAsync(new IncidentsRequest()));

static void Print(string title, object value) =>
    Console.WriteLine($"{title}:{Environment.NewLine}{JsonSerializer.Serialize(value, value.GetType(), new JsonSerializerOptions { WriteIndented = true })}{Environment.NewLine}");
