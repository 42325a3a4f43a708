/*
 * Reports a missing resource by id with a 404 record, using the same text as
 * EntityNotFoundException's id form.
 */
using Microsoft.AspNetCore.Http;

namespace Quaranix.Backend.Shared.ExceptionHandling.NotFound;

public class FileNotFound(string resource, string id) : NotFoundException(new ErrorInfo
{
    StatusCode = StatusCodes.Status404NotFound,
    Message = $"Resource '{resource}' with id '{id}' could not be found"
});
