/*
 * Starts the proxy in process against the shared stub server, giving each test a fresh temporary
 * data folder. The tests check that /core requests reach the cloud with a cached token and the
 * device id. They check that only those requests are counted and that a refused client secret
 * yields 403. They also check that the id is registered once, loaded on later starts and can be
 * renewed.
 */
using System.Net;
using System.Net.Http.Json;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Quaranix.Backend.External.LocalProxy.Application.Middleware;
using Quaranix.Backend.External.LocalProxy.Application.Services;

namespace Tests;

[Collection("stub")]
public class LocalProxyTests(StubFixture stub)
{
    private record CloudReply(string Method, string Path, string Authorization, string LocalDeviceId);

    /// <summary>
    /// Any type from the proxy's assembly serves as the factory's entry point; here
    /// AuthenticationMiddleware is used.
    /// </summary>
    private WebApplicationFactory<AuthenticationMiddleware> Start(string dataPath, params (string Key, string Value)[] settings) =>
        new WebApplicationFactory<AuthenticationMiddleware>().WithWebHostBuilder(builder =>
        {
            builder.UseSetting("OAuth2Configuration:Authority", stub.Url);
            builder.UseSetting("MicroServiceConfiguration:ServerAdress", stub.Url);
            builder.UseSetting("LocalStorageConfiguration:DataPath", dataPath);
            foreach (var (key, value) in settings)
            {
                builder.UseSetting(key, value);
            }
        });

    [Fact]
    public async Task CoreRequestReachesCloudWithTokenAndIdAndIsCounted()
    {
        using var app = Start(Directory.CreateTempSubdirectory().FullName);
        var client = app.CreateClient();

        var first = await client.GetFromJsonAsync<CloudReply>("/core/devices/42?x=1");
        var second = await client.GetFromJsonAsync<CloudReply>("/core/devices");
        await client.GetAsync("/other");

        var id = app.Services.GetRequiredService<IIdentificationService>().GetIdentification();
        // The path keeps its /core prefix but loses "?x=1", since the server echoes only Path.
        // LocalDeviceId must equal the id the proxy holds.
        Assert.Equal(new CloudReply("GET", "/core/devices/42", first!.Authorization, id.ToString()!), first);
        Assert.StartsWith("Bearer ", first.Authorization);
        // The stand-in gives a fresh token on every request, so the same one means it was cached.
        Assert.Equal(first.Authorization, second!.Authorization);
        // Only the two /core requests are counted; the request to /other is not.
        Assert.Equal(2, app.Services.GetRequiredService<IStatisticsService>().GetRequestCounter());
    }

    [Fact]
    public async Task RefusedSecretGives403AndOtherPathsAskForNoToken()
    {
        // The server answers a wrong secret with 401 invalid_client, so no token can be had.
        using var app = Start(Directory.CreateTempSubdirectory().FullName, ("OAuth2Configuration:ClientSecret", "wrong"));
        var client = app.CreateClient();

        var core = await client.GetAsync("/core/devices");
        Assert.Equal(HttpStatusCode.Forbidden, core.StatusCode);
        // The reason goes to the log, not to the client.
        Assert.Equal("No token for this device!", await core.Content.ReadAsStringAsync());
        // The 404 rather than 403 shows the token check applies only to /core.
        Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync("/other")).StatusCode);
    }

    [Fact]
    public async Task FirstStartRegistersAndNextStartLoadsTheSavedId()
    {
        var dataPath = Directory.CreateTempSubdirectory().FullName;
        using var first = Start(dataPath);
        // Reading Services builds and starts the host, which runs the load-or-register step first.
        var service = first.Services.GetRequiredService<IIdentificationService>();
        var registered = service.GetIdentification();
        Assert.NotNull(registered);

        // The admin API is out of reach here, so this start must not register.
        using var next = Start(dataPath, ("MicroServiceConfiguration:AdminApi", "http://localhost:9"));
        Assert.Equal(registered, next.Services.GetRequiredService<IIdentificationService>().GetIdentification());

        // Forcing sends Guid.Empty, so the server hands out a different id.
        await service.RegisterAtServer(forceNewRegistration: true);
        var renewed = service.GetIdentification();
        Assert.NotEqual(registered, renewed);
        // The reload reads the file, proving the renewed id was written to disk as well.
        Assert.True(service.LoadIdentification(reloadIdentification: true));
        Assert.Equal(renewed, service.GetIdentification());
    }
}
