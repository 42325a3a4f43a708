/*
 * Server error for misconfigured components that joins name and detail: ("Mailer", "no host")
 * gives "Mailer is not configured properly: no host" with status 500.
 */
using Quaranix.Backend.Shared.ExceptionHandling;
using Microsoft.AspNetCore.Http;

namespace Quaranix.Backend.Shared.Shared.ExceptionHandling.Configuration;

public class ConfigurationException(string componentName, string message) : AbstractFormattableException<ErrorInfo>(new ErrorInfo
{
    Message = $"{componentName} is not configured properly: {message}",
    StatusCode = StatusCodes.Status500InternalServerError
}, StatusCodes.Status500InternalServerError)
{
}
