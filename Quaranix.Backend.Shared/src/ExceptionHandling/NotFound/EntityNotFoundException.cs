/*
 * Builds a 404 message from the resource, the lookup key and its value. The two-argument form uses
 * "id" as the key, so ("User", "7") gives "Resource 'User' with id '7' could not be found".
 */
using Microsoft.AspNetCore.Http;

namespace Quaranix.Backend.Shared.ExceptionHandling.NotFound;

public class EntityNotFoundException : NotFoundException
{
    public EntityNotFoundException(string resource, string type, string value) : base(new ErrorInfo
    {
        StatusCode = StatusCodes.Status404NotFound,
        Message = $"Resource '{resource}' with {type} '{value}' could not be found"
    })
    {
    }

    public EntityNotFoundException(string resource, string id) : this(resource, "id", id)
    {

    }
}
