/*
 * Settings bound from the "OAuth2Configuration" section: the authority URL, the audience, and the
 * client id and secret.
 */
namespace Quaranix.Backend.External.Shared.OAuth2.Configuration;

public class OAuth2Configuration
{
    public const string SectionName = nameof(OAuth2Configuration);

    public string? Authority { get; set; }

    public string? Audience { get; set; }

    public string Client { get; set; } = "";

    public string ClientSecret { get; set; } = "";
}
