/*
 * Carries a time range for a request as two nullable bounds, each set only during initialization.
 */
namespace Quaranix.Backend.Internal.LocalDeviceManagement.Contracts.Requests;

public record LDMGetAdministrativeRecordRequest
{
    public DateTime? From { get; init; }

    public DateTime? To { get; init; }
}
