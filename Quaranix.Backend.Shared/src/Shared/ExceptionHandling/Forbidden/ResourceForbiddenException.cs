using Quaranix.Backend.Shared.ExceptionHandling;

namespace Quaranix.Backend.Shared.Shared.ExceptionHandling.Forbidden;

public class ResourceForbiddenException : ForbiddenException
{
    /// <summary>
    /// Example: ("order", 7) gives "Access to 'order' not allowed with id '7'".
    /// </summary>
    public ResourceForbiddenException(string resource, int id) : base(new ErrorInfo
    {
        StatusCode = 403,
        Message = $"Access to '{resource}' not allowed with id '{id}'"
    })
    {
    }
}
