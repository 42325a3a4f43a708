/*
 * ASP.NET Core middleware that runs the rest of the request pipeline and turns any exception
 * escaping it into a JSON error response. Exceptions implementing IFormattable supply their own
 * status code and JSON body through HandleAbstractFormattableException. Refit ApiExceptions,
 * FluentValidation failures and several framework exceptions get fixed status codes and small
 * payloads. Anything else is logged and wrapped in ExcecutionException so it takes the formattable
 * path too. The first clause's filter is tested before the typed clauses, so a formattable
 * exception is handled there whatever its concrete type.
 */
using System.Text.Json;
using FluentValidation;
using Quaranix.Backend.Shared.Shared.ExceptionHandling.ExecutionException;
using Quaranix.Backend.Shared.Shared.ExceptionHandling.ExternalApi;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using Refit;

namespace Quaranix.Backend.Shared.ExceptionHandling;

public class ExceptionMiddleware
{
    private readonly ILogger<ExceptionMiddleware> _logger;
    private readonly RequestDelegate _next;

    public ExceptionMiddleware(RequestDelegate next, ILogger<ExceptionMiddleware> logger)
    {
        _next = next;
        _logger = logger;
    }

    public async Task InvokeAsync(HttpContext httpContext)
    {
        try
        {
            // Awaiting inside the try lets exceptions thrown by later middleware and endpoints
            // reach the catch clauses below.
            await _next(httpContext);
        }
        catch (Exception koreApiException) when (koreApiException is IFormattable formattable)
        {
            await HandleAbstractFormattableException(httpContext, formattable);
        }
        catch (ApiException apiException)
        {
            // A JSON error body from the downstream service is relayed unchanged with its original
            // status, so a remote 404 with a JSON body reaches the caller as that same 404.
            if (apiException.HasContent && apiException.ContentHeaders?.ContentType?.MediaType == "application/json")
            {
                httpContext.Response.ContentType = "application/json";
                httpContext.Response.StatusCode = (int)apiException.StatusCode;
                await httpContext.Response.WriteAsync(apiException.Content!);
            }
            else
            {
                // Empty or non-JSON failures are logged with the outgoing request's URI and verb,
                // then answered with a generic 500 instead of passing the remote body through.
                _logger.LogCritical(
                    "Unknown error in MicroService[{Code}]: {Msg} - RequestUri: {Uri} - Method: {Verb}",
                    apiException.StatusCode,
                    apiException.Message,
                    apiException.RequestMessage.RequestUri,
                    apiException.RequestMessage.Method.Method);
                httpContext.Response.ContentType = "application/json";
                httpContext.Response.StatusCode = StatusCodes.Status500InternalServerError;
                ErrorInfo info = new ErrorInfo
                {
                    StatusCode = StatusCodes.Status500InternalServerError,
                    Message = "Unknown error in MicroService",
                };
                await httpContext.Response.WriteAsync(JsonSerializer.Serialize(info));
            }
        }
        catch (ValidationException exception)
        {
            // Only each failure's message text is kept, and property names and error codes are
            // dropped.
            IEnumerable<string> validations = exception.Errors.Select(error => error.ErrorMessage);
            ValidationErrorInfo validation = new ValidationErrorInfo
            {
                StatusCode = StatusCodes.Status400BadRequest,
                FailedValidations = validations
            };
            httpContext.Response.ContentType = "application/json";
            httpContext.Response.StatusCode = StatusCodes.Status400BadRequest;
            await httpContext.Response.WriteAsync(JsonSerializer.Serialize(validation));
        }
        catch (FileNotFoundException ex)
        {
            _logger.LogError("{Exception}", ex.ToString());
            httpContext.Response.ContentType = "application/json";
            httpContext.Response.StatusCode = StatusCodes.Status404NotFound;
            var fileNotFoundException = new
            {
                Message = ex.Message,
                Source = ex.Source

            };
            await httpContext.Response.WriteAsync(JsonSerializer.Serialize(fileNotFoundException));
        }
        catch (HttpRequestException ex)
        {
            _logger.LogError("{Exception}", ex.ToString());
            httpContext.Response.ContentType = "application/json";
            // StatusCode is null when no HTTP response was received, for example on a connection
            // failure, and 500 is used then.
            httpContext.Response.StatusCode = (int?)ex.StatusCode ?? StatusCodes.Status500InternalServerError;
            var httpRequestException = new
            {
                Message = ex.Message,
                Source = ex.Source
            };
            await httpContext.Response.WriteAsync(JsonSerializer.Serialize(httpRequestException));
        }
        catch (InvalidOperationException ex)
        {
            _logger.LogError("{Exception}", ex.ToString());
            httpContext.Response.ContentType = "application/json";
            // Subclasses such as ObjectDisposedException also land here, because the clause
            // matches by base type, and they are reported as 400 with their message only.
            httpContext.Response.StatusCode = StatusCodes.Status400BadRequest;
            var invOpE = new
            {
                Message = ex.Message
            };
            await httpContext.Response.WriteAsync(JsonSerializer.Serialize(invOpE));
        }
        catch (Exception ex)
        {
            _logger.LogError("{Exception}", ex.ToString());
            // The original type name and message are carried into the wrapper so the shared
            // formattable writer can report them.
            ExcecutionException wrappedException = new ExcecutionException(ex.GetType().Name, ex.Message);
            await HandleAbstractFormattableException(httpContext, wrappedException);
        }
    }

    /// <summary>
    /// Common writer for formattable exceptions, where the exception itself decides both the status
    /// code and the JSON body.
    /// </summary>
    private static async Task HandleAbstractFormattableException(HttpContext httpContext, IFormattable exception)
    {
        httpContext.Response.ContentType = "application/json";
        httpContext.Response.StatusCode = exception.GetStatusCode();
        await httpContext.Response.WriteAsync(exception.ToJson());
    }
}
