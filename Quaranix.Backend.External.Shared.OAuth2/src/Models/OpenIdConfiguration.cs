using System.Text.Json.Serialization;

namespace Quaranix.Backend.External.Shared.OAuth2.Models;

/// <summary>
///     The authority's discovery document (/.well-known/openid-configuration).
/// </summary>
public record OpenIdConfiguration
{
    [JsonPropertyName("token_endpoint")]
    public string TokenEndpoint { get; init; } = "";
}
