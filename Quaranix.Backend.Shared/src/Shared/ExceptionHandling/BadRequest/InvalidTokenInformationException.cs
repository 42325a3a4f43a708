/*
 * Bad-request error carrying a caller-supplied message about token data; the record and the
 * returned code are both 400.
 */
using Quaranix.Backend.Shared.ExceptionHandling;
using Quaranix.Backend.Shared.ExceptionHandling.BadRequest;
using Microsoft.AspNetCore.Http;

namespace Quaranix.Backend.Shared.Shared.ExceptionHandling.BadRequest;

public class InvalidTokenInformationException(string message) : BadRequestException(new ErrorInfo
{
    Message = message,
    StatusCode = StatusCodes.Status400BadRequest
})
{
}
