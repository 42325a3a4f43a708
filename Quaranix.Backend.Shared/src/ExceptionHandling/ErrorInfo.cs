/*
 * Error payload with an HTTP status code and a message, whose protected copy constructor lets
 * derived records copy both required members.
 */
using System.Diagnostics.CodeAnalysis;

namespace Quaranix.Backend.Shared.ExceptionHandling;

public record ErrorInfo
{
    public ErrorInfo()
    {
    }

    [SetsRequiredMembers]
    protected ErrorInfo(ErrorInfo original)
    {
        StatusCode = original.StatusCode;
        Message = original.Message;
    }

    public required int StatusCode { get; init; }

    public required string Message { get; init; }
}
