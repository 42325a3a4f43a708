/*
 * Abstract base that maps its subclasses to status 503, whatever record they supply.
 */
using Microsoft.AspNetCore.Http;

namespace Quaranix.Backend.Shared.ExceptionHandling.NotInitialized;

public abstract class NotInitializedException(ErrorInfo errorInfo)
    : AbstractFormattableException<ErrorInfo>(errorInfo, StatusCodes.Status503ServiceUnavailable)
{
}
