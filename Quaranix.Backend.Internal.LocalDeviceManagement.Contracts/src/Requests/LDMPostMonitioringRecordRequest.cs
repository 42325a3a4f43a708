/*
 * Carries one monitoring sample for the device named by DeviceId, and every member must be set
 * when the record is created.
 */
using System;

namespace Quaranix.Backend.Internal.LocalDeviceManagement.Contracts.Requests;

public record LDMPostMonitioringRecordRequest
{
    public required Guid DeviceId { get; init; }

    public required DateTime StartedAt { get; init; }

    /// <summary>
    /// MemoryUsed is a 64-bit long, so values past the int range still fit.
    /// </summary>
    public required long MemoryUsed { get; init; }

    public required DateTime LastRequest { get; init; }

    public required int RequestTotalSinceLastMonitoring { get; init; }
}
