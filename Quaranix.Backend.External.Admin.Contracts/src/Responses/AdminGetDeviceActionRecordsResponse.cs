/*
 * Response entry for one device action: device ID, timestamp, action text and a success flag, all
 * required.
 */
namespace Quaranix.Backend.External.Admin.Contracts.Responses;

public record AdminGetDeviceActionRecordsResponse
{
    public required Guid DeviceId { get; init; }
    public required DateTime Timestamp { get; init; }
    public required string Action { get; init; }
    public required bool WasSuccessfull { get; init; }
}
