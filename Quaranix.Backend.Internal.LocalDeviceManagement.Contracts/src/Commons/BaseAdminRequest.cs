namespace Quaranix.Backend.Internal.Commons.Contracts;

/// <summary>
/// Common base of the admin requests that change a local device.
/// </summary>
public record BaseAdminRequest;
