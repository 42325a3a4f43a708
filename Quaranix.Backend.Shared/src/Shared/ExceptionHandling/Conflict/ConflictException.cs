using Quaranix.Backend.Shared.ExceptionHandling;

namespace Quaranix.Backend.Shared.Shared.ExceptionHandling.Conflict;

/// <summary>
/// Message defaults to "conflict"; body and reply status are both 409.
/// </summary>
public class ConflictException(string message = "conflict") : AbstractFormattableException<ErrorInfo>(new ErrorInfo
{
    Message = message,
    StatusCode = 409
}, 409)
{
}
