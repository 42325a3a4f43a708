/*
 * Concatenates the fragment name into a 404 message; a null name concatenates as empty, giving
 * "Fragment '' could not be found".
 */
using Microsoft.AspNetCore.Http;

namespace Quaranix.Backend.Shared.ExceptionHandling.NotFound;

public class FragmentNotFoundException : NotFoundException
{
    public FragmentNotFoundException(string name) : base(new ErrorInfo
    {
        StatusCode = StatusCodes.Status404NotFound,
        Message = "Fragment '" + name + "' could not be found"
    })
    {
    }
}
