/*
 * Obtains OAuth2 tokens from an OpenID Connect authority over HTTP. Both token methods first call
 * GetOpenIdConfiguration, which fetches the authority's discovery document and caches it, then
 * post a form-encoded request to the token endpoint named in that document. RequestToken uses the
 * client credentials grant with the configured client and secret, while
 * RequestTokenFromCredentials uses the password grant for a user. A non-success HTTP response from
 * any of these calls is raised as an ExternalApiException carrying the upstream status, reason
 * phrase and response body.
 */
using System.Net.Http.Json;
using Quaranix.Backend.External.Shared.OAuth2.Configuration;
using Quaranix.Backend.External.Shared.OAuth2.Models;
using Quaranix.Backend.Shared.Shared.ExceptionHandling;
using Quaranix.Backend.Shared.Shared.ExceptionHandling.ExternalApi;
using Microsoft.Extensions.Options;
using Microsoft.AspNetCore.Http;

namespace Quaranix.Backend.External.Shared.OAuth2.Services;

public class OAuth2Service(IHttpClientFactory clientFactory, IOptions<OAuth2Configuration> authConfig) : IOAuth2Service
{
    private readonly IHttpClientFactory _clientFactory = clientFactory;
    /// <summary>
    /// Settings are resolved once per instance. A set environment variable always wins over the
    /// bound options, and Audience falls back to "quaranix".
    /// </summary>
    private readonly OAuth2Configuration _authConfig = new()
    {
        Authority = Environment.GetEnvironmentVariable("AUTH_AUTHORITY") ?? authConfig.Value.Authority ?? "",
        Audience = Environment.GetEnvironmentVariable("AUTH_AUDIENCE") ?? authConfig.Value.Audience ?? "quaranix",
        Client = Environment.GetEnvironmentVariable("AUTH_CLIENT") ?? authConfig.Value.Client,
        ClientSecret = Environment.GetEnvironmentVariable("AUTH_SECRET") ?? authConfig.Value.ClientSecret
    };

    /// <summary>
    /// Static, so one discovery document is shared by every OAuth2Service instance in the process
    /// and is fetched again only while it is still null.
    /// </summary>
    static OpenIdConfiguration? _openIdConfiguration;

    public async Task<OpenIdConfiguration> GetOpenIdConfiguration()
    {
        if (_openIdConfiguration == null)
        {
            var client = _clientFactory.CreateClient();
            // The discovery path is joined to Authority by plain string concatenation, with no
            // handling of slashes.
            var response = await client.GetAsync(_authConfig.Authority + "/.well-known/openid-configuration");

            // The throw comes before the cache is set, so a failed fetch caches nothing and the
            // next call tries again.
            if (!response.IsSuccessStatusCode)
            {
                // A failed discovery call is reported to callers as 503, while the upstream status
                // stays inside the error info.
                throw new ExternalApiException(StatusCodes.Status503ServiceUnavailable, new ExternalApiErrorInfo
                {
                    StatusCode = (int)response.StatusCode,
                    Message = response.ReasonPhrase ?? "",
                    ApiResponse = response.Content
                });
            }

            _openIdConfiguration = await response.Content.ReadFromJsonAsync<OpenIdConfiguration>();
        }

        return _openIdConfiguration;
    }

    //Use client credentials flow
    public async Task<Token> RequestToken()
    {
        OpenIdConfiguration config = await GetOpenIdConfiguration()
            ?? throw new InvalidOperationException("No config from authority");

        var requestBody = new Dictionary<string, string>
        {
            {"grant_type", "client_credentials"},
            {"client_id", _authConfig.Client},
            {"client_secret", _authConfig.ClientSecret}
        };
        var client = _clientFactory.CreateClient();
        var response = await client.PostAsync(config.TokenEndpoint, new FormUrlEncodedContent(requestBody));

        if (!response.IsSuccessStatusCode)
        {
            throw new ExternalApiException((int)response.StatusCode, new ExternalApiErrorInfo
            {
                StatusCode = (int)response.StatusCode,
                Message = response.ReasonPhrase ?? "",
                ApiResponse = response.Content
            });
        }

        return await response.Content.ReadFromJsonAsync<Token>();
    }

    public async Task<TokenResponse> RequestTokenFromCredentials(string username, string password)
    {
        OpenIdConfiguration config = await GetOpenIdConfiguration()
            ?? throw new InvalidOperationException("No config from authority");

        // Unlike RequestToken, this sends the fixed client id quaranix-online instead of the
        // configured Client, and no client secret; the scope and response type ask for an ID token
        // along with the access token.
        var requestBody = new Dictionary<string, string>
        {
            {"grant_type", "password"},
            {"client_id", "quaranix-online"},
            {"username", username},
            {"password", password},
            {"scope", "openid"},
            {"response_type", "id_token token"}
        };
        var client = _clientFactory.CreateClient();
        var response = await client.PostAsync(config.TokenEndpoint, new FormUrlEncodedContent(requestBody));

        if (!response.IsSuccessStatusCode)
        {
            // Unlike discovery failures, a failure at the token endpoint passes the upstream
            // status code through as the exception status.
            throw new ExternalApiException((int)response.StatusCode, new ExternalApiErrorInfo
            {
                StatusCode = (int)response.StatusCode,
                Message = response.ReasonPhrase ?? "",
                ApiResponse = response.Content
            });
        }

        var result = await response.Content.ReadFromJsonAsync<TokenResponse>();

        // A body that deserializes to null, such as the JSON literal null, raises an
        // InternalException instead of returning null.
        return result ?? throw new InternalException("TokenResponse cannot be deserialized");
    }

}
