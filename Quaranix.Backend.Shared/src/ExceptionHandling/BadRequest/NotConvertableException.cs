/*
 * Builds a 400 error record from the given message and passes it to the base.
 */
using Microsoft.AspNetCore.Http;

namespace Quaranix.Backend.Shared.ExceptionHandling.BadRequest;

public class NotConvertableException(string message) : BadRequestException(new ErrorInfo
{
    Message = message,
    StatusCode = StatusCodes.Status400BadRequest
});
