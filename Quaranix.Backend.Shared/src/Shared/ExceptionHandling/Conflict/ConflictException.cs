/*
 * Conflict error with status 409 in both the record and the returned code; the message defaults to
 * "conflict" when none is given.
 */
using Quaranix.Backend.Shared.ExceptionHandling;
using Microsoft.AspNetCore.Http;

namespace Quaranix.Backend.Shared.Shared.ExceptionHandling.Conflict;

public class ConflictException(string message = "conflict") : AbstractFormattableException<ErrorInfo>(new ErrorInfo
{
    Message = message,
    StatusCode = StatusCodes.Status409Conflict
}, StatusCodes.Status409Conflict)
{
}
