/*
 * Carries a device's details and flags as a record whose properties are all required, so an
 * initializer must set every one, yet they stay settable afterwards.
 */
namespace Quaranix.Backend.Internal.LocalDeviceManagement.Contracts.Responses;

public record LDMDeviceResponse
{
    public required Guid Id { get; set; }
    public required string Name { get; set; }
    public required string Description { get; set; }
    public required string Location { get; set; }
    /// <summary>
    /// Reports only whether a key exists, not the key itself.
    /// </summary>
    public required bool HasPublicKey { get; set; }
    public required bool AccessAllowed { get; set; }
    public required bool ProbablyRunning { get; set; }
    public required DateTime RegisteredAt { get; set; }
    /// <summary>
    /// Still required, but null may be assigned.
    /// </summary>
    public required DateTime? LastAccessAt { get; set; }
    public required bool HasPin { get; set; }
    public required bool IsMaintainanceAllowed { get; set; }
    public required int RootGridId { get; set; }
    public required int RootGridRedirectTimeOut { get; set; }
    public required int AccessibilityConfigId { get; set; } 
}
