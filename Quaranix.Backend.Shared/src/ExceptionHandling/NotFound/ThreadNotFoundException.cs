namespace Quaranix.Backend.Shared.ExceptionHandling.NotFound;

/// <summary>
/// The id is inserted as a plain string; its Guid format is never checked.
/// </summary>
public class ThreadNotFoundException(string threadGuid) : NotFoundException(new ErrorInfo
{
    StatusCode = 404,
    Message = $"Thread with id '{threadGuid}' not found"
});
