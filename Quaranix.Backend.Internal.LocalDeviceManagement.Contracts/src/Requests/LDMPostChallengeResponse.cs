/*
 * Pairs a challenge string with its Guid identifier; object initializers must set both.
 */
namespace Quaranix.Backend.Internal.LocalDeviceManagement.Contracts.Requests;

public record LDMPostChallengeResponse
{
    public required Guid ChallengeId { get; set; }

    public required string Challenge { get; set; }
}
