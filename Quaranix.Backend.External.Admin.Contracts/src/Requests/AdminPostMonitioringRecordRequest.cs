/*
 * An immutable request record whose five properties are all marked required, so every object
 * initializer must set each one or compilation fails.
 */
namespace Quaranix.Backend.External.Admin.Contracts.Requests;

public record AdminPostMonitioringRecordRequest
{
    public required Guid DeviceId { get; init; }

    public required DateTime StartedAt { get; init; }

    public required long MemoryUsed { get; init; }

    public required DateTime LastRequest { get; init; }

    public required int RequestTotalSinceLastMonitoring { get; init; }
}
