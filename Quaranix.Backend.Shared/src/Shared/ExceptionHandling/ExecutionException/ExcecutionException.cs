/*
 * Reports a failure as a 500 whose record, an ExecutionErrorInfo, keeps the underlying exception's
 * name beside the message, so ToJson serializes both fields.
 */
using Quaranix.Backend.Shared.ExceptionHandling;
using Microsoft.AspNetCore.Http;

namespace Quaranix.Backend.Shared.Shared.ExceptionHandling.ExecutionException;

public class ExcecutionException : AbstractFormattableException<ExecutionErrorInfo>
{
    public ExcecutionException(string orignalExceptionName, string message) : base(new ExecutionErrorInfo
    {
        Message = message,
        OriginalExceptionName = orignalExceptionName,
        StatusCode = StatusCodes.Status500InternalServerError
    }, StatusCodes.Status500InternalServerError)
    {
    }
}
