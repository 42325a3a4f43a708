namespace Quaranix.Backend.Shared.Enums.LocalDevices;

/// <summary>
/// Kind of command an admin issues to a local device.
/// </summary>
public enum LocalDeviceCommandType
{
}
