/*
 * Registers the OAuth2 client for dependency injection: one shared OAuth2Service as
 * IOAuth2Service, plus the IHttpClientFactory its constructor needs.
 */
using Quaranix.Backend.External.Shared.OAuth2.Configuration;
using Quaranix.Backend.External.Shared.OAuth2.Services;
using Microsoft.Extensions.DependencyInjection;

namespace Quaranix.Backend.External.Shared.OAuth2;

public static class ServiceCollectionExtensions
{
    public static IServiceCollection AddOAuth2Client(this IServiceCollection services)
    {
        services.AddSingleton<IOAuth2Service, OAuth2Service>();

        services.AddHttpClient();

        return services;
    }
}
