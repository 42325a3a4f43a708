/*
 * One logged action on a device: what was done, when, and whether it succeeded.
 */
namespace Quaranix.Backend.Internal.LocalDeviceManagement.Contracts.Responses;

public record LDMGetDeviceActionRecordsResponse
{
    public required Guid DeviceId { get; init; }
    public required DateTime Timestamp { get; init; }
    public required string Action { get; init; }
    public required bool WasSuccessfull { get; init; }
}
