/*
 * Abstract base that makes GetStatusCode return 403 for every subclass, whatever record the
 * subclass passes.
 */
using Quaranix.Backend.Shared.ExceptionHandling;
using Microsoft.AspNetCore.Http;

namespace Quaranix.Backend.Shared.Shared.ExceptionHandling.Forbidden;

public abstract class ForbiddenException(ErrorInfo errorInfo) : AbstractFormattableException<ErrorInfo>(errorInfo, StatusCodes.Status403Forbidden)
{
}
