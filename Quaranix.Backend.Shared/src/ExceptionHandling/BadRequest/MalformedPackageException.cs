/*
 * Builds a 400 error record from the caller's message for the bad-request base.
 */
using Microsoft.AspNetCore.Http;

namespace Quaranix.Backend.Shared.ExceptionHandling.BadRequest;

public class MalformedPackageException(string message) : BadRequestException(new ErrorInfo
{
    Message = message,
    StatusCode = StatusCodes.Status400BadRequest
})
{
}
