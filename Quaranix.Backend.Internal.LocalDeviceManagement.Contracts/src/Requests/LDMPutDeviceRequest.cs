/*
 * Carries device settings on top of BaseAdminRequest. All five members are required but use set
 * rather than init, so they can still change after creation.
 */
using Quaranix.Backend.Internal.Commons.Contracts;

namespace Quaranix.Backend.Internal.LocalDeviceManagement.Contracts.Requests;

public record LDMPutDeviceRequest : BaseAdminRequest
{
    public required string Name { get; set; }

    public required string Description { get; set; }
    
    public required string Location { get; set; }
    
    public required int RootGridId { get; set; }
    
    public required int RootGridRedirectTimeOut { get; set; }
}
