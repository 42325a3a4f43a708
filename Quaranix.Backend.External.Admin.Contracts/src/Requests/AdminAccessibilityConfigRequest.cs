/*
 * Plain data shapes for an admin request carrying accessibility settings, with voice output, voice
 * control and gesture control nested as their own objects.
 */
namespace Quaranix.Backend.External.Admin.Contracts.Requests;

public class AdminAccessibilityConfigRequest
{
    /// <summary>
    /// Init-only, so it can be set only in construction or an object initializer.
    /// </summary>
    public bool IsAvailable { get; init; }

    public bool IsAutoActivate { get; set; } = false;

    public int DisableTimeOut { get; set; }

    public string ActivationWord { get; set; }

    /// <summary>
    /// Being required, callers must still set this in an object initializer despite the default
    /// instance.
    /// </summary>
    public required AdminVoiceOutputRequest VoiceOutput { get; set; } = new AdminVoiceOutputRequest();

    public required AdminVoiceControlRequest VoiceControl { get; set; } = new AdminVoiceControlRequest();

    public required AdminGestureControlRequest GestureControl { get; set; } = new AdminGestureControlRequest();

}

public class AdminVoiceOutputRequest
{
    public string TTSVoiceName { get; set; }

    /// <summary>
    /// Stays 1 when the caller leaves the speed unset.
    /// </summary>
    public float TTSVoiceSpeed { get; set; } = 1;

    public bool ReadAdditionalInfo { get; set; } = false;
}

public class AdminVoiceControlRequest
{
    public bool Enabled { get; set; } = false;
}

public class AdminGestureControlRequest
{
    public bool Enabled { get; set; } = false;
}
