/*
 * Carries OldPin and NewPin alongside the members of BaseAdminRequest. Both strings are required
 * and init-only.
 */
using Quaranix.Backend.Internal.Commons.Contracts;

namespace Quaranix.Backend.Internal.LocalDeviceManagement.Contracts.Requests;

public record LDMPutPinRequest : BaseAdminRequest
{
    public required string OldPin { get; init; }
    
    public required string NewPin { get; init; }
}
