/*
 * Bad-request error whose message defaults to "Invalid Password" when the caller omits it; an
 * explicit message replaces that default.
 */
using Quaranix.Backend.Shared.ExceptionHandling;
using Quaranix.Backend.Shared.ExceptionHandling.BadRequest;
using Microsoft.AspNetCore.Http;

namespace Quaranix.Backend.Shared.Shared.ExceptionHandling.BadRequest;

public class InvalidPassword(string message = "Invalid Password") : BadRequestException(new ErrorInfo
{
    Message = message,
    StatusCode = StatusCodes.Status400BadRequest
});
