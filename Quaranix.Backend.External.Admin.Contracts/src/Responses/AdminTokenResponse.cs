/*
 * Wraps a single OAuth2 Token model as the admin token response.
 */
using Quaranix.Backend.External.Shared.OAuth2.Models;

namespace Quaranix.Backend.External.Admin.Contracts.Responses;

public record AdminTokenResponse
{
    public required Token Token { get; set; }
}
