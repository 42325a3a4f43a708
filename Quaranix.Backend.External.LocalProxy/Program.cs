/*
 * Sets up the device's proxy web app. It binds the storage, microservice and OAuth2 settings, then
 * registers the OAuth2 client, the data layer, the HTTP forwarder and singleton services. Every
 * request passes through the statistics and authentication middleware before /core traffic is
 * forwarded. Before serving, it loads the stored device id and registers at the server when none
 * is stored.
 */
using Microsoft.Extensions.Options;
using Quaranix.Backend.External.LocalProxy.Application.Middleware;
using Quaranix.Backend.External.LocalProxy.Application.Services;
using Quaranix.Backend.External.LocalProxy.Data;
using Quaranix.Backend.External.LocalProxy.Data.Configuration;
using Quaranix.Backend.External.Shared.OAuth2;
using Quaranix.Backend.External.Shared.OAuth2.Configuration;

var builder = WebApplication.CreateBuilder(args);

builder.Services.Configure<LocalStorageConfiguration>(builder.Configuration.GetSection(LocalStorageConfiguration.SectionName));
builder.Services.Configure<MicroServiceConfiguration>(builder.Configuration.GetSection(MicroServiceConfiguration.SectionName));
builder.Services.Configure<OAuth2Configuration>(builder.Configuration.GetSection(OAuth2Configuration.SectionName));
builder.Services.AddOAuth2Client().AddData().AddHttpForwarder();
builder.Services.AddSingleton<ITokenService, TokenService>();
builder.Services.AddSingleton<IIdentificationService, IdentificationService>();
builder.Services.AddSingleton<IStatisticsService, StatisticsService>();
builder.Services.AddSingleton<StatisticsMiddleware>();
builder.Services.AddSingleton<AuthenticationMiddleware>();

var app = builder.Build();

// In this order StatisticsMiddleware wraps AuthenticationMiddleware, so it sees each request
// first.
app.UseMiddleware<StatisticsMiddleware>();
app.UseMiddleware<AuthenticationMiddleware>();
// /core requests go on to the cloud's core API with path and body as they came.
app.MapForwarder("/core/{**catch-all}", app.Services.GetRequiredService<IOptions<MicroServiceConfiguration>>().Value.ServerCoreApi!);

// This step runs before app.Run. A failed registration throws from EnsureSuccessStatusCode, so the
// app then never starts listening.
var identification = app.Services.GetRequiredService<IIdentificationService>();
if (!identification.LoadIdentification())
{
    await identification.RegisterAtServer();
}

app.Run();
