/*
 * Pairs a Pin with an IsAllowed flag, and both must be set when the record is created.
 */
namespace Quaranix.Backend.Internal.LocalDeviceManagement.Contracts.Requests;

public record LDMPutMaintainanceRequest
{
    public required string Pin { get; init; }

    public required bool IsAllowed { get; init; }
}
