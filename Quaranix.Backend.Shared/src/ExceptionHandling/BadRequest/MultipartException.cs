/*
 * Turns the given message into a 400 error record for the bad-request base.
 */
using Microsoft.AspNetCore.Http;

namespace Quaranix.Backend.Shared.ExceptionHandling.BadRequest;

public class MultipartException(string message) : BadRequestException(new ErrorInfo
{
    Message = message,
    StatusCode = StatusCodes.Status400BadRequest
});
