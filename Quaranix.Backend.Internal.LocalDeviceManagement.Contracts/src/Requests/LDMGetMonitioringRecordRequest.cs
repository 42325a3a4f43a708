/*
 * Holds an optional time window; either bound may be left null.
 */
using System;

namespace Quaranix.Backend.Internal.LocalDeviceManagement.Contracts.Requests;

public record LDMGetMonitioringRecordRequest
{
    public DateTime? From { get; init; }
    
    public DateTime? To { get; init; }
}
