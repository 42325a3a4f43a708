/*
 * Base for exceptions that carry an error record plus a separate HTTP status code; ToJson
 * serializes only the record, and GetStatusCode returns the stored code.
 */
using System.Text.Json;

namespace Quaranix.Backend.Shared.ExceptionHandling;

public abstract class AbstractFormattableException<T> : Exception, IFormattable where T : ErrorInfo
{
    private readonly T _errorInfo;
    private readonly int _statusCode;

    protected AbstractFormattableException(T errorInfo, int statusCode)
    {
        _errorInfo = errorInfo;
        _statusCode = statusCode;
    }

    public virtual string ToJson()
    {
        return JsonSerializer.Serialize(_errorInfo);
    }

    public int GetStatusCode()
    {
        return _statusCode;
    }
}
