/*
 * Token request with three required fields, which stay settable after construction.
 */
namespace Quaranix.Backend.External.Admin.Contracts.Requests;

public record AdminPostTokenRequest
{
    public required Guid DeviceId { get; set; }
    public required Guid ChallengeId { get; set; }
    public required string Value { get; set; }
}
