/*
 * Describes the accessibility settings sent to admin clients: whether the feature is available,
 * whether it turns on by itself, a disable timeout and an activation word, plus separate voice
 * output, voice control and gesture control sections.
 */
namespace Quaranix.Backend.External.Admin.Contracts.Responses;



public record AdminAccessibilityConfigResponse
{
    /// <summary>
    /// These instances are defaults only; without SetsRequiredMembers, callers using initializers
    /// must still assign all three required sections, replacing them.
    /// </summary>
    public AdminAccessibilityConfigResponse()
    {
        VoiceOutput = new();
        VoiceControl = new();
        GestureControl = new();
    }

    public int Id { get; init; } = 1;

    public bool IsAvailable { get; set; }

    public bool IsAutoActivate { get; set; }

    public int DisableTimeOut { get; set; }

    public string ActivationWord { get; set; }

    public required AdminVoiceOutputResponse VoiceOutput { get; set; }

    public required AdminVoiceControlResponse VoiceControl { get; set; }

    public required AdminGestureControlResponse GestureControl { get; set; }
}

public class AdminVoiceOutputResponse
{
    public float TTSVoiceSpeed { get; set; } = 1;

    public string? TTSVoiceName { get; set; }

    public bool ReadAdditionalInfo { get; set; }
}

public class AdminVoiceControlResponse
{
    public bool Enabled { get; set; }
}

public class AdminGestureControlResponse
{
    public bool Enabled { get; set; }
}
