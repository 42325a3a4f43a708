/*
 * Rate-limit error with a caller message; status 429 is set both in the serialized record and as
 * the code GetStatusCode returns.
 */
using Quaranix.Backend.Shared.ExceptionHandling;
using Microsoft.AspNetCore.Http;

namespace Quaranix.Backend.Shared.Shared.ExceptionHandling.TooManyRequests;

public class TooManyRequestsException : AbstractFormattableException<ErrorInfo>
{
    public TooManyRequestsException(string message) : base(new ErrorInfo
    {
        Message = message,
        StatusCode = StatusCodes.Status429TooManyRequests
    }, StatusCodes.Status429TooManyRequests)
    {
    }
}
