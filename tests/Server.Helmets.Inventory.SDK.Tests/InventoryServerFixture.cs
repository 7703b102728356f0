using InventoryServer;
using Microsoft.AspNetCore.Builder;

namespace Server.Helmets.Inventory.SDK.Tests;

/// <summary>
/// Starts the stand-in inventory service in-process on 127.0.0.1 with a free port, and stops it
/// when the tests are done.
/// </summary>
public sealed class InventoryServerFixture : IAsyncLifetime
{
    private WebApplication _app;

    public string Host { get; private set; }

    public async Task InitializeAsync()
    {
        _app = InventoryApp.Build(["--urls", "http://127.0.0.1:0", "--Logging:LogLevel:Default", "Warning"]);
        await _app.StartAsync();
        Host = _app.Urls.Single();
    }

    public async Task DisposeAsync()
    {
        await _app.StopAsync();
        await _app.DisposeAsync();
    }
}
