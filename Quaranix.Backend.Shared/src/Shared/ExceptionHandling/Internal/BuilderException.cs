/*
 * Plain exception carrying only a message, with no status code or JSON form.
 */
namespace Quaranix.Backend.Shared.Shared.ExceptionHandling.Internal;

public class BuilderException : Exception
{
    public BuilderException(string message) : base(message)
    {
    }
}
