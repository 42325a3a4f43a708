/*
 * Parameterless 403 error with a fixed message; unlike the 400 InvalidPassword, this maps a
 * rejected password to forbidden.
 */
using Quaranix.Backend.Shared.ExceptionHandling;
using Microsoft.AspNetCore.Http;

namespace Quaranix.Backend.Shared.Shared.ExceptionHandling.Forbidden;

public class WrongPasswordException : ForbiddenException
{
    public WrongPasswordException() : base(new ErrorInfo
    {
        StatusCode = StatusCodes.Status403Forbidden,
        Message = "The given Password is not valid"
    })
    {
    }
}
