/*
 * Caches the device's client-credentials token and asks IOAuth2Service for a new one only once it
 * has expired or is missing.
 */
using Quaranix.Backend.External.Shared.OAuth2.Models;
using Quaranix.Backend.External.Shared.OAuth2.Services;

namespace Quaranix.Backend.External.LocalProxy.Application.Services;

public class TokenService(IOAuth2Service oAuth2Service) : ITokenService
{
    private Token? _token;
    private DateTime _expiresAt;

    public async Task<Token?> GetToken()
    {
        if (_token is null || DateTime.UtcNow >= _expiresAt)
        {
            // Client credentials of this device; the token is kept for its expires_in.
            _token = await oAuth2Service.RequestToken();
            // For example, a token with ExpiresIn 3600 received at 10:00 UTC is reused until
            // 11:00. A null reply gives 0 seconds, so the next call asks again.
            _expiresAt = DateTime.UtcNow.AddSeconds(_token?.ExpiresIn ?? 0);
        }

        return _token;
    }
}
