/*
 * Request body naming a command and a device by their GUIDs.
 */
namespace Quaranix.Backend.External.Admin.Contracts.Requests;

public record AdminMarkCommandAsExecutedRequest
{
    public Guid CommandId { get; init; }
    public Guid DeviceId { get; init; }
}
