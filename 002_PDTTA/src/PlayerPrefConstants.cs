/// <summary>
/// Collects the string keys for settings and progress flags in one place; a stored value is found
/// by its exact key, so changing a string here loses anything saved under the old one.
/// </summary>
public class PlayerPrefConstants
{
    public const string COLOR_BLIND_MODE_ENABLED_KEY = "ColorBlindModeEnabled";   
    
    public const string HAND_CURSOR_ENABLED_KEY = "HandCursorEnabled";  
    
    public const string MUSIC_ENABLED_KEY = "MusicEnabled";

    public const string SFX_ENABLED_KEY = "SfxEnabled";

    public const string WINDOWED = "dalrinix_windowed";
    
    public const string USE_READABLE_FONTS = "UseReadableFonts";

    public const string REACHED_END_OF_DEMO = "ReachedEndOfDemo";
    
    public const string APPLIED_STEAM_HARDWARE_NATIVE_RESOLUTION = "AppliedSteamHardwareNativeResolution";
}
