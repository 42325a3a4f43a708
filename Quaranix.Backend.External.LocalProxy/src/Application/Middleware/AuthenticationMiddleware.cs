using Quaranix.Backend.External.LocalProxy.Application.Services;
using Quaranix.Backend.External.Shared.OAuth2.Models;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using System;
using System.IO;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;

namespace Quaranix.Backend.External.LocalProxy.Application.Middleware
{
    /// <summary>
    /// Stellt einen Authentifizierungsprozess zur Zuweisung eines Tokens für den Zugriff auf den Cloud-Server bereit.
    /// </summary>
    /// <remarks>
    /// Der Middleware-Authentifizierungsprozess des StorageProxy ist für 
    /// weitere Anfragen im Standard-Token-Modell (inklusive Erneuerung mit Refreh-Token) konzipiert. 
    /// Die dabei eingesetzte Standardabfrage auf instance-id und device-secret durch den StorageProxy verändert die Client-Requests des WebUis aber nicht, 
    /// sodass bereits vorhandene Plugins zur Authentifizierung nichts an ihrem Verhalten ändern müssen um die Verbindung mit dem Cloud-Server zu etablieren. 
    /// </remarks>
    public class AuthenticationMiddleware : IMiddleware
    {
        private readonly ITokenService _tokenService;
        private readonly IIdentificationService _identificationService;
        private readonly ILogger<AuthenticationMiddleware> _logger;




        public AuthenticationMiddleware(
            ITokenService tokenService,
            IIdentificationService identificationService,
            ILogger<AuthenticationMiddleware> logger)
        {
            _tokenService = tokenService;
            _identificationService = identificationService;
            _logger = logger;
        }

        public async Task InvokeAsync(HttpContext context, RequestDelegate next)
        {

            // Only requests under /core go to the cloud with credentials. All other paths pass
            // straight through, so no token lookup happens for them.
            if (!context.Request.Path.StartsWithSegments("/core"))
            {
                await next(context);
                return;
            }

            Token? token;


            try
            {
                token = await this._tokenService.GetToken();
            }
            catch (Exception e)
            {
                // The exception stays in the log; the client only learns that no token could be had.
                _logger.LogError("{Exception}", e.ToString());
                token = null;
            }

            // A missing token, or one that could not be had, ends the request with 403, so a /core
            // request never continues without an Authorization header.
            if (token is null)
            {
                context.Response.StatusCode = StatusCodes.Status403Forbidden;
                await context.Response.WriteAsync("No token for this device!");
                return;
            }


            // Append adds a value alongside any Authorization value already on the request instead
            // of replacing it.
            context.Request.Headers.Append("Authorization", token.HeaderValue);

            var identification = _identificationService.GetIdentification();
            // The device id header is optional. Without a known identification the request is
            // still forwarded, just without LocalDeviceId.
            if (identification.HasValue)
            {
                context.Request.Headers.Append("LocalDeviceId", identification.ToString());
            }


            await next(context);
        }

    }
}
