using Quaranix.Backend.Shared.ExceptionHandling;

namespace Quaranix.Backend.Shared.Shared.ExceptionHandling.Forbidden;

public class WrongPasswordException : ForbiddenException
{
    /// <summary>
    /// Takes no arguments, so the body never echoes the submitted password.
    /// </summary>
    public WrongPasswordException() : base(new ErrorInfo
    {
        StatusCode = 403,
        Message = "The given Password is not valid"
    })
    {
    }
}
