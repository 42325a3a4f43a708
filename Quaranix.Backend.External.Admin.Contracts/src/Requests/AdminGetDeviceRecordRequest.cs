/*
 * An immutable request record with optional From and To DateTime values; leaving either unset
 * keeps it null.
 */
namespace Quaranix.Backend.External.Admin.Contracts.Requests;

public record AdminGetDeviceRecordRequest
{
    public DateTime? From { get; init; }

    public DateTime? To { get; init; }
}
