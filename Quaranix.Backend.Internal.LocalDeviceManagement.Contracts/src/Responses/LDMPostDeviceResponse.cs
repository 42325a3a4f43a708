/*
 * Pairs a device id with its maintenance IP; both are required.
 */
namespace Quaranix.Backend.Internal.LocalDeviceManagement.Contracts.Responses;

public record LDMPostDeviceResponse
{
    public required Guid Id { get; set; }
    public required string MaintananceIp { get; set; }
}
