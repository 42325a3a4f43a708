/*
 * Takes no arguments, so its 400 error record always carries the same fixed message.
 */
using Microsoft.AspNetCore.Http;

namespace Quaranix.Backend.Shared.ExceptionHandling.BadRequest;

public class NoFileInRequestException() : BadRequestException(new ErrorInfo
{
    Message = "No file to process found in request",
    StatusCode = StatusCodes.Status400BadRequest
})
{
}
