// Stand-in for the services the LocalProxy and the OAuth2 client talk to and that can't be had
// here: the sign-in service (discovery document and token endpoint) and the cloud (registration
// at the admin API and the core API). For local runs and tests only.
using System.Collections.Concurrent;
using System.Security.Cryptography;

var builder = WebApplication.CreateBuilder(args);
var app = builder.Build();
var settings = app.Configuration.GetSection("Stub");
var issuedTokens = new ConcurrentDictionary<string, DateTime>();
var devices = new ConcurrentDictionary<Guid, bool>();

string NewToken() => Convert.ToHexString(RandomNumberGenerator.GetBytes(32));
IResult Error(int status, string error) => Results.Json(new { error }, statusCode: status);

app.MapGet("/.well-known/openid-configuration", (HttpRequest request) =>
    Results.Json(new { token_endpoint = $"{request.Scheme}://{request.Host}/connect/token" }));

app.MapPost("/connect/token", async (HttpRequest request) =>
{
    var form = request.HasFormContentType ? await request.ReadFormAsync() : FormCollection.Empty;
    var expiresIn = settings.GetValue<int>("ExpiresIn");
    var accessToken = NewToken();
    switch (form["grant_type"].ToString())
    {
        case "client_credentials":
            if (form["client_id"] != settings["Client"] || form["client_secret"] != settings["ClientSecret"])
            {
                return Error(401, "invalid_client");
            }
            issuedTokens[accessToken] = DateTime.UtcNow.AddSeconds(expiresIn);
            return Results.Json(new { access_token = accessToken, token_type = "Bearer", expires_in = expiresIn });
        case "password":
            if (form["username"] != settings["UserName"] || form["password"] != settings["Password"])
            {
                return Error(400, "invalid_grant");
            }
            issuedTokens[accessToken] = DateTime.UtcNow.AddSeconds(expiresIn);
            return Results.Json(new { access_token = accessToken, id_token = NewToken(), token_type = "Bearer", expires_in = expiresIn });
        case "":
            return Error(400, "invalid_request");
        default:
            return Error(400, "unsupported_grant_type");
    }
});

// A known id is given back as it is; Guid.Empty or an unknown id gets a new one.
app.MapPost("/registration", (Registration registration) =>
{
    var id = devices.ContainsKey(registration.Id) ? registration.Id : Guid.NewGuid();
    devices[id] = true;
    return id;
});

app.Map("/core/{**path}", (HttpRequest request) =>
{
    var authorization = request.Headers.Authorization.ToString();
    if (!authorization.StartsWith("Bearer ")
        || !issuedTokens.TryGetValue(authorization["Bearer ".Length..], out var expiresAt)
        || expiresAt < DateTime.UtcNow)
    {
        return Results.Unauthorized();
    }

    return Results.Json(new
    {
        request.Method,
        Path = request.Path.Value,
        Authorization = authorization,
        LocalDeviceId = request.Headers["LocalDeviceId"].ToString()
    });
});

app.Run();

record Registration(Guid Id);
