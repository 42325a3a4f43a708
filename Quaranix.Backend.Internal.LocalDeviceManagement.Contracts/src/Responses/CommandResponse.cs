/*
 * Describes one local device command: its id, type, string options and creation time; all
 * properties are init-only.
 */
using Quaranix.Backend.Shared.Enums.LocalDevices;

namespace Quaranix.Backend.Internal.LocalDeviceManagement.Contracts.Responses;

public record CommandResponse
{
    public CommandResponse() { }

    public Guid Id { get; init; }
    public LocalDeviceCommandType Type { get; init; }
    /// <summary>
    /// Empty when omitted, so never null unless null is set.
    /// </summary>
    public string[] Options { get; init; } = [];
    public bool Retrieved { get; init; }
    public DateTime Created { get; init; }

}
