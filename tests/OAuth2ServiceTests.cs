/*
 * Builds IOAuth2Service from a bare service collection with only Authority pointing at the stub
 * server. The tests check that a password login returns both an access token and an id token. They
 * also check that a refused login surfaces as ExternalApiException carrying the sign-in service's
 * status.
 */
using Microsoft.Extensions.DependencyInjection;
using Quaranix.Backend.External.Shared.OAuth2;
using Quaranix.Backend.External.Shared.OAuth2.Configuration;
using Quaranix.Backend.External.Shared.OAuth2.Services;
using Quaranix.Backend.Shared.Shared.ExceptionHandling.ExternalApi;

namespace Tests;

[Collection("stub")]
public class OAuth2ServiceTests(StubFixture stub)
{
    private IOAuth2Service Service() => new ServiceCollection()
        .Configure<OAuth2Configuration>(config => config.Authority = stub.Url)
        .AddOAuth2Client()
        .BuildServiceProvider()
        .GetRequiredService<IOAuth2Service>();

    [Fact]
    public async Task PasswordLoginGivesAccessAndIdToken()
    {
        // These credentials must match the user name and password configured for the stub server.
        var token = await Service().RequestTokenFromCredentials("admin", "admin-password");
        Assert.NotEmpty(token.AccessToken);
        Assert.NotEmpty(token.IdToken);
    }

    [Fact]
    public async Task WrongPasswordThrowsWithTheSignInStatus()
    {
        var exception = await Assert.ThrowsAsync<ExternalApiException>(() => Service().RequestTokenFromCredentials("admin", "wrong"));
        // The server answers a wrong password with 400 invalid_grant, and the exception keeps that
        // status.
        Assert.Equal(400, exception.GetStatusCode());
    }
}
