/*
 * Constructors for the external-API error payload, where the copy constructor copies the base
 * members through ErrorInfo and then copies ApiResponse.
 */
using System.Diagnostics.CodeAnalysis;
using Quaranix.Backend.Shared.ExceptionHandling;

namespace Quaranix.Backend.Shared.Shared.ExceptionHandling.ExternalApi;

public partial record ExternalApiErrorInfo : ErrorInfo
{
    public ExternalApiErrorInfo()
    {
    }

    [SetsRequiredMembers]
    protected ExternalApiErrorInfo(ExternalApiErrorInfo original)
        : base(original)
    {
        ApiResponse = original.ApiResponse;
    }
}
