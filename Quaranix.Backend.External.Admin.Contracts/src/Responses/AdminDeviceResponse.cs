/*
 * Describes one registered device for admin views, including whether it has a public key, whether
 * access is allowed, and the command types it supports.
 */
using Quaranix.Backend.Shared.Enums.LocalDevices;


namespace Quaranix.Backend.External.Admin.Contracts.Responses;

public record AdminDeviceResponse
{
    public required Guid Id { get; set; }
    public required string Name { get; set; }
    public required string Description { get; set; }
    public required string Location { get; set; }
    public required bool HasPublicKey { get; set; }
    public required bool AccessAllowed { get; set; }
    public required DateTime RegisteredAt { get; set; }
    public required DateTime? LastAccessAt { get; set; }
    public required LocalDeviceCommandType[] Commands { get; set; }
}
