/*
 * Request bodies sent by an admin: one carries a command type, option strings and a required PIN;
 * the other carries only a PIN.
 */
using Quaranix.Backend.Shared.Enums.LocalDevices;

namespace Quaranix.Backend.External.Admin.Contracts.Requests;

public record AdminIssueCommandRequest
{
    public LocalDeviceCommandType CommandType { get; init; }
    /// <summary>
    /// Defaults to an empty array, so leaving options out gives no entries rather than null.
    /// </summary>
    public string[] Options { get; init; } = [];
    public required string AuthenticationPin { get; init; }
}

public record AdminRevokeCommandRequest
{
    public required string AuthenticationPin { get; init; }
}
