/*
 * Message-only exception outside the formattable hierarchy, so it has no status code.
 */
namespace Quaranix.Backend.Shared.Shared.ExceptionHandling;

public class InternalException : Exception
{
    public InternalException(string message) : base(message)
    {
    }
}
