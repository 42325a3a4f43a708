/*
 * A device monitoring snapshot with required, init-only values: start time, memory used, last
 * request and request count.
 */
namespace Quaranix.Backend.Internal.LocalDeviceManagement.Contracts.Responses;

public record LDMMonitoringResponse
{
    public required Guid DeviceId { get; init; }

    public required DateTime Timestamp { get; init; }
    public required DateTime StartedAt { get; init; }
    public required long MemoryUsed { get; init; }
    public required DateTime LastRequest { get; init; }
    /// <summary>
    /// Counts requests since the previous snapshot.
    /// </summary>
    public required int RequestTotalSinceLastMonitoring { get; init; }
}
