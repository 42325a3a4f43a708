/*
 * Abstract base that sets the returned status code to 404 for its subclasses.
 */
using Microsoft.AspNetCore.Http;

namespace Quaranix.Backend.Shared.ExceptionHandling.NotFound;

public abstract class NotFoundException(ErrorInfo errorInfo) : AbstractFormattableException<ErrorInfo>(errorInfo, StatusCodes.Status404NotFound)
{
}
