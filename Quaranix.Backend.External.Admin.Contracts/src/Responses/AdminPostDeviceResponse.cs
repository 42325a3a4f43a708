/*
 * Returns a created device's identifier together with its MaintananceIp string.
 */
namespace Quaranix.Backend.External.Admin.Contracts.Responses;

public record AdminPostDeviceResponse
{
    public required Guid Id { get; set; }
    public required string MaintananceIp { get; set; }
}
