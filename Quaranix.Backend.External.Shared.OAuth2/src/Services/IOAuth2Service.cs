using Quaranix.Backend.External.Shared.OAuth2.Models;

namespace Quaranix.Backend.External.Shared.OAuth2.Services;

public interface IOAuth2Service
{
    /// <summary>
    /// The authority's discovery document, fetched once per process.
    /// </summary>
    Task<OpenIdConfiguration> GetOpenIdConfiguration();

    /// <summary>
    /// Token of the configured client (client credentials flow).
    /// </summary>
    Task<Token> RequestToken();

    /// <summary>
    /// Access and id token of a user (password flow).
    /// </summary>
    Task<TokenResponse> RequestTokenFromCredentials(string username, string password);
}
