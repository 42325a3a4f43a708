/*
 * Holds the local storage data path and passphrase; SectionName equals the class name.
 */
namespace Quaranix.Backend.External.LocalProxy.Data.Configuration;

public class LocalStorageConfiguration
{
  public const string SectionName = nameof(LocalStorageConfiguration);
  
  public string DataPath { get; set; }
  public string Passphrase { get; set; }
}
