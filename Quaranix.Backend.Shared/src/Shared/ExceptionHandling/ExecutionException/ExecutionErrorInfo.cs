/*
 * Error payload that adds the original exception's type name to ErrorInfo, and its private copy
 * constructor chains to the base copy so all three required members are copied.
 */
using System.Diagnostics.CodeAnalysis;
using Quaranix.Backend.Shared.ExceptionHandling;

namespace Quaranix.Backend.Shared.Shared.ExceptionHandling.ExecutionException;

public sealed record ExecutionErrorInfo : ErrorInfo
{
    public ExecutionErrorInfo()
    {
    }

    [SetsRequiredMembers]
    private ExecutionErrorInfo(ExecutionErrorInfo original)
        : base(original)
    {
        OriginalExceptionName = original.OriginalExceptionName;
    }

    public required string OriginalExceptionName { get; init; }
}
