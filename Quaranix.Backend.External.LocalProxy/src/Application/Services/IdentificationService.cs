/*
 * Keeps this device's id in memory and in a file named "identification" under the configured data
 * path. LoadIdentification reads and caches the file. RegisterAtServer posts the current id, or
 * Guid.Empty, to the admin API's /registration endpoint. It stores whatever Guid the server
 * returns through SaveIdentification, which writes the file and updates the cache together.
 */
using System.Net.Http.Json;
using Microsoft.Extensions.Options;
using Quaranix.Backend.External.LocalProxy.Data.Configuration;

namespace Quaranix.Backend.External.LocalProxy.Application.Services;

public class IdentificationService(
    IHttpClientFactory clientFactory,
    IOptions<LocalStorageConfiguration> storageConfig,
    IOptions<MicroServiceConfiguration> serviceConfig) : IIdentificationService
{
    private readonly string _filePath = Path.Combine(storageConfig.Value.DataPath, "identification");
    private Guid? _identification;

    public Guid? GetIdentification() => _identification;

    public bool LoadIdentification(bool reloadIdentification = false)
    {
        if (_identification.HasValue && !reloadIdentification)
        {
            return true;
        }

        // A missing file, unparsable text or Guid.Empty all give null, so the method returns false
        // and the caller registers.
        _identification = File.Exists(_filePath) && Guid.TryParse(File.ReadAllText(_filePath), out var id) && id != Guid.Empty
            ? id
            : null;
        return _identification.HasValue;
    }

    public async Task RegisterAtServer(bool forceNewRegistration = false)
    {
        // With forceNewRegistration the server gets Guid.Empty even when an id is cached. Without
        // it, the cached id is sent, or Guid.Empty if none is cached.
        var id = forceNewRegistration ? Guid.Empty : _identification ?? Guid.Empty;
        var client = clientFactory.CreateClient();
        var response = await client.PostAsJsonAsync(serviceConfig.Value.ServerAdminApi + "/registration", new { Id = id });
        response.EnsureSuccessStatusCode();

        SaveIdentification(await response.Content.ReadFromJsonAsync<Guid>());
    }

    public void SaveIdentification(Guid identification)
    {
        // Creates missing folders and does nothing if they exist, so the first save on a fresh
        // data path succeeds.
        Directory.CreateDirectory(storageConfig.Value.DataPath);
        File.WriteAllText(_filePath, identification.ToString());
        _identification = identification;
    }
}
