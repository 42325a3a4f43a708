extern alias stub;
using Microsoft.AspNetCore.Mvc.Testing;

namespace Tests;

/// <summary>
/// One stand-in on a loopback port for the whole run: OAuth2Service keeps the discovery document
/// for the process.
/// </summary>
public sealed class StubFixture : IDisposable
{
    private readonly WebApplicationFactory<stub::Program> _stub = new();

    public StubFixture()
    {
        _stub.UseKestrel(0);
        _stub.StartServer();
        Url = _stub.CreateClient().BaseAddress!.ToString().TrimEnd('/');
    }

    public string Url { get; }

    public void Dispose() => _stub.Dispose();
}

[CollectionDefinition("stub")]
public class StubCollection : ICollectionFixture<StubFixture>;
