/*
 * One device monitoring snapshot: capture and start times, memory used, last request time, and
 * requests counted since the previous snapshot.
 */
namespace Quaranix.Backend.External.Admin.Contracts.Responses;

public record AdminMonitoringResponse
{
    public required Guid DeviceId { get; init; }
    public required DateTime Timestamp { get; init; }
    public required DateTime StartedAt { get; init; }
    public required long MemoryUsed { get; init; }
    public required DateTime LastRequest { get; init; }
    public required int RequestTotalSinceLastMonitoring { get; init; }
}
