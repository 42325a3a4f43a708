// Example: a user's token from the OAuth2 client's password login, with the shared
// ExceptionMiddleware turning a refused login into the JSON error reply.
using Quaranix.Backend.External.Shared.OAuth2;
using Quaranix.Backend.External.Shared.OAuth2.Configuration;
using Quaranix.Backend.External.Shared.OAuth2.Services;
using Quaranix.Backend.Shared.ExceptionHandling;

var builder = WebApplication.CreateBuilder(args);
builder.Services.Configure<OAuth2Configuration>(builder.Configuration.GetSection(OAuth2Configuration.SectionName));
builder.Services.AddOAuth2Client();

var app = builder.Build();
app.UseMiddleware<ExceptionMiddleware>();
app.MapPost("/login", (Login login, IOAuth2Service oAuth2Service) =>
    oAuth2Service.RequestTokenFromCredentials(login.UserName, login.Password));
app.Run();

record Login(string UserName, string Password);
