/*
 * Returns a challenge string together with its identifying ChallengeId.
 */
namespace Quaranix.Backend.External.Admin.Contracts.Responses;

public record AdminPostChallengeResponse
{
    public required Guid ChallengeId { get; set; }

    public required string Challenge { get; set; }
}
