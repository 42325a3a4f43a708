/*
 * Adds a required AccessAllowed flag to the members inherited from BaseAdminRequest.
 */
using Quaranix.Backend.Internal.Commons.Contracts;

namespace Quaranix.Backend.Internal.LocalDeviceManagement.Contracts.Requests;

public record LDMPutDeviceAccessRequest : BaseAdminRequest
{
    public required bool AccessAllowed { get; init; }
}
