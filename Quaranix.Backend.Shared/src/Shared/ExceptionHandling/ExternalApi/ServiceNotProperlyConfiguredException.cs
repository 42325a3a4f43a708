/*
 * External API error with status 503; for parameter "Url" the message reads "Parameter 'Url' is
 * not configured".
 */
using Microsoft.AspNetCore.Http;

namespace Quaranix.Backend.Shared.Shared.ExceptionHandling.ExternalApi;

public class ServiceNotProperlyConfiguredException(string parameterName) : ExternalApiException(StatusCodes.Status503ServiceUnavailable, $"Parameter '{parameterName}' is not configured")
{
}
