/*
 * Puts the given thread identifier string verbatim into a 404 message about a missing thread.
 */
using Microsoft.AspNetCore.Http;

namespace Quaranix.Backend.Shared.ExceptionHandling.NotFound;

public class ThreadNotFoundException(string threadGuid) : NotFoundException(new ErrorInfo
{
    StatusCode = StatusCodes.Status404NotFound,
    Message = $"Thread with id '{threadGuid}' not found"
});
