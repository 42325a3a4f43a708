namespace Quaranix.Backend.External.Admin.Contracts.Requests;

/// <summary>
/// Represents a request for creating a new device.
/// </summary>
public record AdminPostDeviceRequest
{
    /// <summary>
    /// Gets or sets the name of the device.
    /// </summary>
    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the description of the device.
    /// </summary>
    public string Description { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the location of the device.
    /// </summary>
    public string Location { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the public key of the device.
    /// </summary>
    public string PublicKey { get; set; } = string.Empty;
}

/// <summary>
/// Represents a request for querying devices.
/// </summary>
public record AdminGetDeviceRequest
{
    /// <summary>
    /// Gets or sets the partial ID of the device.
    /// </summary>
    public string? PartialGuid { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the device is allowed or not.
    /// </summary>
    public bool? IsAllowed { get; set; }

    /// <summary>
    /// Gets or sets the date after which the device was registered.
    /// </summary>
    public DateTime? RegisteredAfter { get; set; }

    /// <summary>
    /// Gets or sets the date before which the device was registered.
    /// </summary>
    public DateTime? RegisteredBefore { get; set; }
}

/// <summary>
/// Represents a request for updating a device.
/// </summary>
public record AdminPutDeviceRequest
{
    /// <summary>
    /// Gets or sets the name of the device.
    /// </summary>
    public required string Name { get; set; } 

    /// <summary>
    /// Gets or sets the description of the device.
    /// </summary>
    public required string Description { get; set; } 
    
    /// <summary>
    /// Gets or sets the location of the device.
    /// </summary>
    public required string Location { get; set; }
    
    /// <summary>
    /// Gets or sets the ID of the root grid.
    /// </summary>
    public required int RootGridId { get; set; }
    
    /// <summary>
    /// Gets or sets the time out of the root grid.
    /// </summary>
    public int RootGridRedirectTimeOut { get; set; }
}

/// <summary>
/// Represents a request for updating the access of a device.
/// </summary>
public record AdminPutDeviceAccessRequest
{
    /// <summary>
    /// Gets or sets a value indicating whether the device has access or not.
    /// </summary>
    public required bool AccessAllowed { get; init; }
}

/// <summary>
/// Represents a request for checking the pin of a device.
/// </summary>
public record AdminCheckPinRequest
{
    /// <summary>
    /// Gets or sets the pin of the device.
    /// </summary>
    public required string Pin { get; init; }
}

/// <summary>
/// Represents a request for updating the pin of a device.
/// </summary>
public record AdminUpdatePinRequest
{
    /// <summary>
    /// Gets or sets the old pin of the device.
    /// </summary>
    public required string OldPin { get; init; }

    /// <summary>
    /// Gets or sets the new pin of the device.
    /// </summary>
    public required string NewPin { get; init; }
}

/// <summary>
/// Represents a request for updating the maintainance of a device.
/// </summary>
public record AdminUpdateMaintainanceRequest
{
    /// <summary>
    /// Gets or sets the pin of the device.
    /// </summary>
    public required string Pin { get; init; }
    
    /// <summary>
    /// Gets or sets a value indicating whether the device is in maintainance or not.
    /// </summary>
    public required bool IsAllowed { get; init; }
}

/// <summary>
/// Represents a request for updating the pin of a device.
/// </summary>
public record AdminPutPinRequest
{
    /// <summary>
    /// Gets or sets the ID of the device.
    /// </summary>
    public required Guid DeviceId { get; set; }

    /// <summary>
    /// Gets or sets the old pin of the device.
    /// </summary>
    public required string OldPin { get; init; }

    /// <summary>
    /// Gets or sets the new pin of the device.
    /// </summary>
    public required string NewPin { get; init; }
}
