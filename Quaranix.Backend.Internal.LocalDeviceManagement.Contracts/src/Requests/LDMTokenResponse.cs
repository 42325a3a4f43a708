/*
 * Wraps one OAuth2 Token, which must be set when the record is created.
 */
namespace Quaranix.Backend.Internal.LocalDeviceManagement.Contracts.Requests;

using External.Shared.OAuth2.Models;

public record LDMTokenResponse
{
    public required Token Token { get; set; }
}
