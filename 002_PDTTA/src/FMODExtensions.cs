using FMOD.Studio;

/// <summary>
/// Helpers on FMOD event instances.
/// </summary>
public static class FMODExtensions
{
    /// <summary>
    /// True while the instance is starting, playing or sustaining; false once it is stopping or
    /// stopped.
    /// </summary>
    public static bool IsPlaying(this EventInstance instance)
    {
        instance.getPlaybackState(out PLAYBACK_STATE state);
        return state != PLAYBACK_STATE.STOPPED && state != PLAYBACK_STATE.STOPPING;
    }
}
