/*
 * 403 error for a resource and a numeric id; the int is formatted into the message, so ("Order",
 * 5) gives "Access to 'Order' not allowed with id '5'".
 */
using Quaranix.Backend.Shared.ExceptionHandling;
using Microsoft.AspNetCore.Http;

namespace Quaranix.Backend.Shared.Shared.ExceptionHandling.Forbidden;

public class ResourceForbiddenException : ForbiddenException
{
    public ResourceForbiddenException(string resource, int id) : base(new ErrorInfo
    {
        StatusCode = StatusCodes.Status403Forbidden,
        Message = $"Access to '{resource}' not allowed with id '{id}'"
    })
    {
    }
}
