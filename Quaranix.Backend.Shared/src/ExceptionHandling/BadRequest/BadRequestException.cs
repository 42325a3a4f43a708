/*
 * Abstract base that fixes the returned status code at 400 for its subclasses.
 */
using Microsoft.AspNetCore.Http;

namespace Quaranix.Backend.Shared.ExceptionHandling.BadRequest;

public abstract class BadRequestException(ErrorInfo errorInfo) : AbstractFormattableException<ErrorInfo>(errorInfo, StatusCodes.Status400BadRequest)
{
}
