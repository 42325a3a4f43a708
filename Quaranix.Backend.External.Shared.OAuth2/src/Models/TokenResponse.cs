using System.Text.Json.Serialization;

namespace Quaranix.Backend.External.Shared.OAuth2.Models;

/// <summary>
///     The token endpoint's reply to a password request for "id_token token".
/// </summary>
public record TokenResponse
{
    [JsonPropertyName("access_token")]
    public string AccessToken { get; init; } = "";

    [JsonPropertyName("id_token")]
    public string IdToken { get; init; } = "";
}
