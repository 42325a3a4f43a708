/*
 * Has the same shape as the Post variant: one required, init-only VpnPublicKey string.
 */
namespace Quaranix.Backend.Internal.LocalDeviceManagement.Contracts.Requests;

public record LDMPutMaintananceInfoRequest
{
    public required string VpnPublicKey { get; init; }
}
