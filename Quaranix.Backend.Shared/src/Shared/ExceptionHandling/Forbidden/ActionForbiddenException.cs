/*
 * Forbidden error that names both action and resource: ("delete", "Report") gives "Action 'delete'
 * not allowed on resource 'Report'" with status 403.
 */
using Quaranix.Backend.Shared.ExceptionHandling;
using Microsoft.AspNetCore.Http;

namespace Quaranix.Backend.Shared.Shared.ExceptionHandling.Forbidden;

public class ActionForbiddenException : ForbiddenException
{
    public ActionForbiddenException(string action, string resource) : base(new ErrorInfo
    {
        StatusCode = StatusCodes.Status403Forbidden,
        Message = $"Action '{action}' not allowed on resource '{resource}'"
    })
    {
    }
}
