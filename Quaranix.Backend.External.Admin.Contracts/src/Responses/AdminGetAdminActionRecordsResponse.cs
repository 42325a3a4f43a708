/*
 * Response entry for one action: device, timestamp, action text and acting user's ID, with that
 * user's first and last name nested in UserInformation.
 */
namespace Quaranix.Backend.External.Admin.Contracts.Responses;

public record AdminGetAdminActionRecordsResponse
{
    public required Guid DeviceId { get; init; }
    public required DateTime Timestamp { get; init; }
    public required string Action { get; init; }
    public required string UserId { get; init; }
    public required UserInformation User { get; init; }
}

public record UserInformation
{
    public required string FirstName { get; init; }
    public required string LastName { get; init; }
}
