/*
 * Holds a device's VPN public key and VPN address, both required.
 */
namespace Quaranix.Backend.Internal.LocalDeviceManagement.Contracts.Responses;

public record LDMMaintananceInfoResponse
{
    public required string VpnPublicKey { get; init; }
    public required string VpnIp { get; init; }
}
