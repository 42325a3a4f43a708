/*
 * Uses only the type's short Name, without its namespace, in the 404 message; a null type throws
 * while the message is built.
 */
using Microsoft.AspNetCore.Http;

namespace Quaranix.Backend.Shared.ExceptionHandling.NotFound;

public class RepositoryNotFoundException : NotFoundException
{
    public RepositoryNotFoundException(Type type) : base(new ErrorInfo
    {
        StatusCode = StatusCodes.Status404NotFound,
        Message = "No Repository found for type " + type.Name
    })
    {
    }
}
