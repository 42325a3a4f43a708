/*
 * Runs ExceptionMiddleware with a next delegate that throws a chosen exception, then reads back
 * the status code and JSON body it writes. Four kinds are covered: exceptions that carry their own
 * status and body, FluentValidation failures, Refit ApiExceptions relayed from another API, and
 * any other exception, which becomes a 500.
 */
using System.Net;
using System.Text;
using System.Text.Json;
using FluentValidation;
using FluentValidation.Results;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging.Abstractions;
using Quaranix.Backend.Shared.ExceptionHandling;
using Quaranix.Backend.Shared.Shared.ExceptionHandling.Conflict;
using Quaranix.Backend.Shared.Shared.ExceptionHandling.ExternalApi;
using Refit;

namespace Tests;

public class ExceptionMiddlewareTests
{
    private static async Task<(int Status, JsonElement Body)> Reply(Exception exception)
    {
        // DefaultHttpContext writes to Stream.Null by default, so a MemoryStream is needed to read
        // the reply back.
        var context = new DefaultHttpContext { Response = { Body = new MemoryStream() } };
        await new ExceptionMiddleware(_ => throw exception, NullLogger<ExceptionMiddleware>.Instance).InvokeAsync(context);
        // The stream is rewound first; otherwise JsonDocument would start reading at its end and
        // find no JSON.
        context.Response.Body.Position = 0;
        return (context.Response.StatusCode, JsonDocument.Parse(context.Response.Body).RootElement);
    }

    [Fact]
    public async Task FormattableExceptionGivesItsOwnStatusAndBody()
    {
        var (status, body) = await Reply(new ConflictException("taken"));
        Assert.Equal(409, status);
        Assert.Equal("taken", body.GetProperty("Message").GetString());

        (status, body) = await Reply(new ExternalApiException(502, 404, "gone"));
        Assert.Equal(502, status);
        Assert.Equal(404, body.GetProperty("StatusCode").GetInt32());
        Assert.Equal("gone", body.GetProperty("Message").GetString());
    }

    [Fact]
    public async Task ValidationExceptionGives400WithTheFailedMessages()
    {
        var (status, body) = await Reply(new ValidationException([new ValidationFailure("Name", "Name is empty")]));
        Assert.Equal(400, status);
        Assert.Equal("Name is empty", body.GetProperty("FailedValidations")[0].GetString());
    }

    [Fact]
    public async Task ApiExceptionWithJsonBodyIsPassedOnWithItsStatus()
    {
        var response = new HttpResponseMessage(HttpStatusCode.Conflict)
        {
            Content = new StringContent("""{"reason":"busy"}""", Encoding.UTF8, "application/json")
        };
        var request = new HttpRequestMessage(HttpMethod.Get, "http://localhost/devices");
        // ApiException.Create reads the upstream response, whose 409 status and JSON body the
        // middleware passes on unchanged.
        var (status, body) = await Reply(await ApiException.Create(request, HttpMethod.Get, response, new RefitSettings()));
        Assert.Equal(409, status);
        Assert.Equal("busy", body.GetProperty("reason").GetString());
    }

    [Fact]
    public async Task OtherExceptionGives500WithItsName()
    {
        var (status, body) = await Reply(new NotSupportedException("nope"));
        Assert.Equal(500, status);
        // Only the exception's type name is checked, not its message.
        Assert.Equal("NotSupportedException", body.GetProperty("OriginalExceptionName").GetString());
    }
}
