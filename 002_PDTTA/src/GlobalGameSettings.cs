/*
 * Single settings asset holding game-wide flags, storing user preferences in PlayerPrefs and
 * muting the FMOD music and SFX buses. Init forces the demo, video, save/load and hand-cursor
 * values to fixed values. Load reads the preferences back, falling back to defaults when keys are
 * missing, then applies the audio flags to the buses. Save writes each preference as 1 or 0.
 */
using FMODUnity;
using BrilaNex.Core.Singleton;
using UnityAtoms.BaseAtoms;
using UnityEngine;

[CreateAssetMenu(menuName = "DALRINIX/Create GlobalGameSettings", fileName = "GlobalGameSettings")]
public class GlobalGameSettings : SingletonScriptableObject<GlobalGameSettings>
{
    public bool IsHomeDemoMode = false;

    public bool EnableKeyboardDebug = false;

    public bool EnableSave = true;
    public bool EnableLoad = true;

    public bool EnableRYST = false;

    public BoolVariable ColorBlindModeEnabled;
    public BoolVariable HandCursorEnabled;
    /// <summary>
    /// Fallback used by Load when no hand-cursor preference is stored; 1 means on.
    /// </summary>
    int _handCursorDefaultValue = 1;

    public bool VideoAtEndOfDemo = false;

    public bool VideoOnRestart = false;

    public bool IsTimedDemo = true;

    public bool LoadLastActiveGameInEditor = false;

    public bool BoughtTheGameAtLeastOnce = false;
    public bool IsPremiumUser = false;

    public bool EnableMusic = true;
    public bool EnableSound = true;

    public int IncreasedDemoTimeCount = 0;

    public BoolVariable UseReadableFont;

    public BoolVariable CompRGBTutorialEnabled;

    public void Awake()
    {
        Init();
    }

    public void Init()
    {
        // Overwrites the serialized values, so IsTimedDemo, for example, ends false despite its
        // true initializer.
        IsHomeDemoMode = false;
        IsTimedDemo = false;
        VideoAtEndOfDemo = false;
        VideoOnRestart = false;

        EnableSave = true;
        EnableLoad = true;

        _handCursorDefaultValue = 1;
        HandCursorEnabled.Value = true;
        EnableRYST = false;

        // Keyboard debug keeps its serialized value only inside the editor.
        if (!Application.isEditor)
        {
            EnableKeyboardDebug = false;
        }
    }

    public void Save()
    {
        PlayerPrefs.SetInt("ColorBlindModeEnabled", ColorBlindModeEnabled.Value ? 1 : 0);
        PlayerPrefs.SetInt("HandCursorEnabled", HandCursorEnabled.Value ? 1 : 0);
        PlayerPrefs.SetInt("MusicEnabled", EnableMusic ? 1 : 0);
        PlayerPrefs.SetInt("SfxEnabled", EnableSound ? 1 : 0);
        PlayerPrefs.SetInt("UseReadableFonts", UseReadableFont.Value ? 1 : 0);
    }

    public void Load()
    {
        // No default is passed, so a missing key reads as 0 and the mode starts off.
        ColorBlindModeEnabled.Value = PlayerPrefs.GetInt("ColorBlindModeEnabled") == 1 ? true : false;
        HandCursorEnabled.Value = PlayerPrefs.GetInt("HandCursorEnabled", _handCursorDefaultValue) == 1 ? true : false;
        EnableMusic = PlayerPrefs.GetInt("MusicEnabled", 1) == 1 ? true : false;
        EnableSound = PlayerPrefs.GetInt("SfxEnabled", 1) == 1 ? true : false;
        UseReadableFont.Value = PlayerPrefs.GetInt("UseReadableFonts", 0) == 1 ? true : false;
        // Assigning the fields alone does not change audio; these setters are what mute or unmute
        // the buses.
        SetEnableMusic(EnableMusic);
        SetEnableSound(EnableSound);
    }

    public bool ToggleMusic()
    {
        EnableMusic = !EnableMusic;
        SetEnableMusic(EnableMusic);
        return EnableMusic;
    }

    public void SetEnableMusic(bool enable)
    {
        EnableMusic = enable;
        // The bus is muted when enable is false, so true means audible.
        FMODUnity.RuntimeManager.GetBus("bus:/Music").setMute(!enable);
    }

    public bool ToggleSound()
    {
        EnableSound = !EnableSound;
        SetEnableSound(EnableSound);
        return EnableSound;
    }

    private void SetEnableSound(bool enable)
    {
        EnableSound = enable;
        FMODUnity.RuntimeManager.GetBus("bus:/SFX").setMute(!enable);
    }


    public string GetGameModeString()
    {
        // Returns "Limited" in home demo mode and "Full_Game" otherwise.
        return IsHomeDemoMode ? "Limited" : "Full_Game";
    }
}
