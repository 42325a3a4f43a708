using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;

namespace Quaranix.Backend.External.Shared.OAuth2.Models;

/// <summary>
///     Represents the mTLS endpoints returned from the OAuth2 token endpoint as defined in RFC8705.
///     <see href="https://tools.ietf.org/html/rfc8705#section-5">RFC8705 Section 5</see>
/// </summary>
[ExcludeFromCodeCoverage(Justification = "Record")]
public record MtlsEndpoints
{
    /// <summary>
    ///     URL of the endpoint that issues access tokens once the calling application has been authenticated.
    /// </summary>
    [JsonPropertyName("token_endpoint")]
    public string TokenEndpoint { get; init; } = "";

    /// <summary>
    ///     URL of the endpoint that revokes tokens, forcing them to expire.
    /// </summary>
    [JsonPropertyName("revocation_endpoint")]
    public string RevocationEndpoint { get; init; } = "";

    /// <summary>
    ///     URL of the endpoint that verifies if the provided token is active or not.
    /// </summary>
    [JsonPropertyName("introspection_endpoint")]
    public string IntrospectionEndpoint { get; init; } = "";

    /// <summary>
    ///     URL of the endpoint that initiates a device authorization flow. This URL is where a device is directed to request
    ///     a device code and the associated verification code, and is analogous to the authorization_endpoint in the code
    ///     flow.
    /// </summary>
    [JsonPropertyName("device_authorization_endpoint")]
    public string DeviceAuthorizationEndpoint { get; init; } = "";

    /// <summary>
    ///     URL of the endpoint that supports dynamic registration of new clients.
    /// </summary>
    [JsonPropertyName("registration_endpoint")]
    public string RegistrationEndpoint { get; init; } = "";

    /// <summary>
    ///     URL of the endpoint that holds information about the user that is logged in.
    /// </summary>
    [JsonPropertyName("userinfo_endpoint")]
    public string UserInfoEndpoint { get; init; } = "";

    /// <summary>
    ///     URL of the endpoint that acts like a front-channel authorization endpoint in combination with the authorization
    ///     server. It starts the authzn process by taking the authzn request and turning it into a request URI.
    /// </summary>
    [JsonPropertyName("pushed_authorization_request_endpoint")]
    public string PushedAuthorizationRequestEndpoint { get; init; } = "";

    /// <summary>
    ///     URL of the endpoint that can be used by a client to initiate authzn with another device. This effectively pops up
    ///     the auth process on a different device asking for for the user’s identity and consent.
    /// </summary>
    [JsonPropertyName("backchannel_authentication_endpoint")]
    public string BackchannelAuthenticationEndpoint { get; init; } = "";
}
