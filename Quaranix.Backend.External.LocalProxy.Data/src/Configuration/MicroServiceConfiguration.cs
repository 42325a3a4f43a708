/*
 * Holds the admin and core service addresses, and works out each address from environment
 * variables before falling back to the configured values.
 */
namespace Quaranix.Backend.External.LocalProxy.Data.Configuration;

public class MicroServiceConfiguration
{
    public const string SectionName = nameof(MicroServiceConfiguration);

    public string? ServerAdress { get; set; }
    
    public string? AdminApi { get; set; }
    
    public string? CoreApi { get; set; }
    
    /// <summary>
    /// The order is QUARANIX_SERVER_ADMIN_URL, then the shared QUARANIX_SERVER_URL, then AdminApi,
    /// then ServerAdress. A variable that is set but empty still wins, because ?? skips only null.
    /// </summary>
    public string? ServerAdminApi => Environment.GetEnvironmentVariable("QUARANIX_SERVER_ADMIN_URL") ?? Environment.GetEnvironmentVariable("QUARANIX_SERVER_URL") ?? AdminApi ?? ServerAdress;
    
    /// <summary>
    /// Uses the same order as ServerAdminApi, but with QUARANIX_SERVER_CORE_URL and CoreApi.
    /// </summary>
    public string? ServerCoreApi => Environment.GetEnvironmentVariable("QUARANIX_SERVER_CORE_URL") ?? Environment.GetEnvironmentVariable("QUARANIX_SERVER_URL") ?? CoreApi ?? ServerAdress;

}
