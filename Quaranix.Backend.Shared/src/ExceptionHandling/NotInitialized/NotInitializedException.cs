namespace Quaranix.Backend.Shared.ExceptionHandling.NotInitialized;

/// <summary>
/// Reply status is fixed at 503; subclasses supply only the body.
/// </summary>
public abstract class NotInitializedException(ErrorInfo errorInfo)
    : AbstractFormattableException<ErrorInfo>(errorInfo, 503 /*Service Unavailable*/)
{
}
