/*
 * Carries one VpnPublicKey string, which must be set when the record is created.
 */
namespace Quaranix.Backend.Internal.LocalDeviceManagement.Contracts.Requests;

public record LDMPostMaintananceInfoRequest
{
    public required string VpnPublicKey { get; init; }
}
