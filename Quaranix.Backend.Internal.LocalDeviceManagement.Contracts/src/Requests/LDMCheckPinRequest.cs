/*
 * Carries one Pin string to be checked; it must be set when the record is created.
 */
namespace Quaranix.Backend.Internal.LocalDeviceManagement.Contracts.Requests;

public record LDMCheckPinRequest
{
    public required string Pin { get; init; }
}
