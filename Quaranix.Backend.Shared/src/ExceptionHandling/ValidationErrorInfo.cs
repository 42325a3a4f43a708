/*
 * Payload for validation failures: a status code plus the failure messages, with the messages
 * defaulting to an empty sequence.
 */
using System.Diagnostics.CodeAnalysis;

namespace Quaranix.Backend.Shared.ExceptionHandling;

public record ValidationErrorInfo
{
    public ValidationErrorInfo()
    {
        FailedValidations = Enumerable.Empty<string>();
    }

    [SetsRequiredMembers]
    protected ValidationErrorInfo(ValidationErrorInfo original)
    {
        StatusCode = original.StatusCode;
        // The copy shares the same sequence reference as the original, so its items are not
        // duplicated.
        FailedValidations = original.FailedValidations;
    }

    public required int StatusCode { get; init; }

    public required IEnumerable<string> FailedValidations { get; init; }
}
