/*
 * Carries external API failures in an ExternalApiErrorInfo; the code GetStatusCode returns and the
 * code inside the serialized record come from separate inputs.
 */
using Quaranix.Backend.Shared.ExceptionHandling;

namespace Quaranix.Backend.Shared.Shared.ExceptionHandling.ExternalApi;

public class ExternalApiException : AbstractFormattableException<ExternalApiErrorInfo>
{
    public ExternalApiException(int statusCode, ExternalApiErrorInfo errorInfo) : base(errorInfo, statusCode)
    {
    }

    public ExternalApiException(int statusCode, string details, object? apiResponse = null) : base(new ExternalApiErrorInfo
    {
        Message = details,
        StatusCode = statusCode,
        ApiResponse = apiResponse,
    }, statusCode)
    {
    }

    /// <summary>
    /// externalStatusCode is what GetStatusCode returns, while internalStatusCode goes into the
    /// JSON body: (502, 404, ...) returns 502 and puts 404 in the record.
    /// </summary>
    public ExternalApiException(int externalStatusCode, int internalStatusCode, string details, object? apiResponse = null) : base(new ExternalApiErrorInfo
    {
        Message = details,
        StatusCode = internalStatusCode,
        ApiResponse = apiResponse,
    }, externalStatusCode)
    {
    }
}
