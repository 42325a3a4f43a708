/*
 * Error record that adds an optional external API response, serialized by its runtime type.
 */
using Quaranix.Backend.Shared.ExceptionHandling;

namespace Quaranix.Backend.Shared.Shared.ExceptionHandling.ExternalApi;

public partial record ExternalApiErrorInfo : ErrorInfo
{
    public object? ApiResponse { get; set; }
}
