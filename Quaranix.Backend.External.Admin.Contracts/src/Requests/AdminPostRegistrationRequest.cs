/*
 * Registration request where only PublicKey is required; name, description, location and VPN key
 * may be null.
 */
namespace Quaranix.Backend.External.Admin.Contracts.Requests;

public record AdminPostRegistrationRequest
{
    public string? Name { get; init; }
    public string? Description { get; init; }
    public string? Location { get; init; }
    public required string PublicKey { get; init; }
    public string? VpnPublicKey { get; init; }
}
