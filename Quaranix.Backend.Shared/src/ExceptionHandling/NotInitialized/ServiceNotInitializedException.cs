/*
 * Raises a 503 error that names the service. The record passed to the base, which ToJson
 * serializes, holds status 503 and a message such as "Service Cache is not initialized.".
 */
using Microsoft.AspNetCore.Http;

namespace Quaranix.Backend.Shared.ExceptionHandling.NotInitialized;

public class ServiceNotInitializedException : NotInitializedException
{
    private readonly ErrorInfo _errorInfo;

    public ServiceNotInitializedException(string serviceName): base(new ErrorInfo
    {
        StatusCode = StatusCodes.Status503ServiceUnavailable,
        Message = "Service " + serviceName + " is not initialized."
    })
    {

        _errorInfo = new ErrorInfo
        {
            StatusCode = StatusCodes.Status503ServiceUnavailable,
            Message = "Service " + serviceName + " is not initialized."
        };
    }

}
