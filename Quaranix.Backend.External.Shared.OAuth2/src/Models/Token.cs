using System.Text.Json.Serialization;

namespace Quaranix.Backend.External.Shared.OAuth2.Models;

/// <summary>
///     The token endpoint's reply.
/// </summary>
public record Token
{
    [JsonPropertyName("access_token")]
    public string AccessToken { get; init; } = "";

    [JsonPropertyName("token_type")]
    public string TokenType { get; init; } = "";

    /// <summary>
    ///     Lifetime of the access token in seconds.
    /// </summary>
    [JsonPropertyName("expires_in")]
    public int ExpiresIn { get; init; }

    /// <summary>
    ///     Value of the Authorization header, e.g. "Bearer abc".
    /// </summary>
    [JsonIgnore]
    public string HeaderValue => $"{TokenType} {AccessToken}";
}
