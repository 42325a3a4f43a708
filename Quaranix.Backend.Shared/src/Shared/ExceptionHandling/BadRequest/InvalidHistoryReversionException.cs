/*
 * Parameterless bad-request error whose record always holds the same fixed message and status 400,
 * so its JSON body is identical on every throw.
 */
using Quaranix.Backend.Shared.ExceptionHandling;
using Quaranix.Backend.Shared.ExceptionHandling.BadRequest;
using Microsoft.AspNetCore.Http;

namespace Quaranix.Backend.Shared.Shared.ExceptionHandling.BadRequest;

public class InvalidHistoryReversionException() : BadRequestException(new ErrorInfo
{
    Message = "The History of the given Type cannot be reverted",
    StatusCode = StatusCodes.Status400BadRequest
})
{
}
