/*
 * Drives an options menu: Awake reads the saved windowed flag and global settings into the
 * controls once, and OnEnable calls InitMenu each time the menu opens to resync the resolution
 * dropdown, accessibility toggles and audio icons. Button handlers mostly flip values on
 * GlobalGameSettings, GameManager.instance, GlobalDemoSettings or the BoolVariable assets, then
 * refresh the matching icon. A group of expo controls (demo timing, save/load, keyboard debug,
 * RYST timers) is filled in Awake and hidden. It is shown only through ToggleShowExpoOptions and
 * hidden again in OnDisable. Windowed state lives in _windowed and PlayerPrefs and decides how a
 * resolution choice is applied.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using I2.Loc;
using BrilaNex.Core.Singleton;
using TMPro;
using UnityAtoms.BaseAtoms;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.Serialization;
using UnityEngine.UI;

public class OptionMenuLogic : MonoBehaviour
{
    /// <summary>
    /// Swapped between SoundOnSprite and SoundOffSprite by UpdateSoundIcon; the music trio below
    /// works the same way through UpdateMusicIcon.
    /// </summary>
    public Image   SoundIcon;
    public Sprite  SoundOnSprite;
    public Sprite  SoundOffSprite;
    public Image   MusicIcon;
    public Sprite  MusicOnSprite;
    public Sprite  MusicOffSprite;
    public Image   HandedNessIcon;
    public TextMeshProUGUI HandedNessText;
    /// <summary>
    /// I2 Localization terms that ToggleHandedNess applies to HandedNessText.
    /// </summary>
    public string LocLeftHandedTerm;
    public string LocRightHandedTerm;
    /// <summary>
    /// Tracks whether the expo controls are visible; ToggleShowExpoOptions flips it and OnDisable
    /// clears it, so the menu reopens with them hidden.
    /// </summary>
    public bool ShowExpoOptions = false;

    [FormerlySerializedAs("RestartDemo")]
    public GameObject RestartGameBtn;

    public GameObject ResetActiveGameProgressBtn;

    /// <summary>
    /// Expo-only controls: Awake copies current settings into the SWToggle or TMP_InputField under
    /// each object, and ShowExpoOptionsInternal shows or hides them as one group together with
    /// _resetTBYBTimedDemo.
    /// </summary>
    public GameObject RYSTMode;
    public GameObject KeyboardDebugToggle;    
    public GameObject SaveLoad;
    public GameObject Demo_PlayTime;
    public GameObject RYST_AppearTime;
    public GameObject RYST_ShowPopupTimeBeforeRestart;
    public GameObject DemoMode;

    [SerializeField]
    private SWToggle _colorBlindModeToggle;
    [SerializeField]
    private SWToggle _handCursorToggle;
    [SerializeField]
    private SWToggle _windowToggle;
    [SerializeField]
    private SWToggle _useReadableFontToggle;

    [SerializeField]
    private BoolVariable _colorBlindMode;
    [SerializeField]
    private BoolVariable _handCursorEnabled;
    [SerializeField]
    private BoolVariable _useReadableFont;

    [SerializeField]
    private TMP_Dropdown _resolutionDropdown;

    [SerializeField]
    private Slider _sfxSlider;
    
    /// <summary>
    /// Runtime copy of the dalrinix_windowed PlayerPrefs entry (1 means windowed); read in Awake,
    /// flipped and saved by ToggleWindowedMode_UE, and checked by RefreshResolutions and
    /// OnValueChanged.
    /// </summary>
    private bool _windowed;
    
    
    void Awake()
    {
        // Starts the effects slider at half its range, e.g. maxValue 10 gives 5, which
        // SetSoundVolume would turn into 0.5.
        _sfxSlider.value = _sfxSlider.maxValue * 0.5f;  
        
        _windowed = (PlayerPrefs.GetInt("dalrinix_windowed", 0) == 1)? true : false;
        _windowToggle.SetIsOnWithoutNotifySW(_windowed);
        
        // With saving off only the restart button is offered. With saving on, the restart button
        // is hidden and the per-game reset is shown only outside the FrontDesk and Title gallery
        // scenes; in those two scenes ResetActiveGameProgressBtn is not touched and keeps its
        // existing active state.
        if (GlobalGameSettings.Instance.EnableSave == false)
        {
            RestartGameBtn.SetActive(true);
            ResetActiveGameProgressBtn.SetActive(false);
        }
        else
        {
            RestartGameBtn.SetActive(false);
            if(SceneManager.GetActiveScene().name != GameManager.instance.GetSceneNameForGallery(GalleryType.FrontDesk))
            {
                if(SceneManager.GetActiveScene().name != GameManager.instance.GetSceneNameForGallery(GalleryType.Title))
                {
                    ResetActiveGameProgressBtn.SetActive(true);
                }
            }
            
        }
        // Fills the expo controls from current values before they are hidden, so they show live
        // settings when revealed; the true argument lets GetComponentInChildren reach components
        // on inactive children.
        KeyboardDebugToggle.GetComponentInChildren<SWToggle>(true).SetIsOnWithoutNotifySW(GlobalGameSettings.Instance.EnableKeyboardDebug);
        SaveLoad.GetComponentInChildren<SWToggle>(true).SetIsOnWithoutNotifySW(GlobalGameSettings.Instance.EnableSave);
        DemoMode.GetComponentInChildren<SWToggle>(true).SetIsOnWithoutNotifySW(GlobalGameSettings.Instance.IsHomeDemoMode);
        Demo_PlayTime.GetComponentInChildren<TMP_InputField>(true).text = GameManager.instance.PlayTimeBeforeDemoEnds.ToString();
        RYSTMode.GetComponentInChildren<SWToggle>(true).SetIsOnWithoutNotifySW(GlobalGameSettings.Instance.EnableRYST);
        RYST_AppearTime.GetComponentInChildren<TMP_InputField>(true).text = GameManager.instance.AreYouStillThere_AppearTime.ToString();
        RYST_ShowPopupTimeBeforeRestart.GetComponentInChildren<TMP_InputField>().text = GameManager.instance.AreYouStillThere_ShowTimeBeforeReset.ToString();

        // Hidden by default; only ShowExpoOptionsInternal(true) brings them back.
        Demo_PlayTime.SetActive(false);
        RYST_AppearTime.SetActive(false);
        RYST_ShowPopupTimeBeforeRestart.SetActive(false);
        DemoMode.SetActive(false);
        RYSTMode.SetActive(false);
        SaveLoad.SetActive(false);
        KeyboardDebugToggle.SetActive(false);
        _resetTBYBTimedDemo.SetActive(false);
    }
    
    
    
    void OnEnable()
    {
        InitMenu();
    }

    /// <summary>
    /// Resyncs the controls from stored state each time the menu opens, since the values may have
    /// changed while it was closed.
    /// </summary>
    public void InitMenu()
    {
        RefreshResolutions();

        _colorBlindModeToggle.SetIsOnWithoutNotifySW(_colorBlindMode.Value);
        _handCursorToggle.SetIsOnWithoutNotifySW(_handCursorEnabled.Value);
        _useReadableFontToggle.SetIsOnWithoutNotifySW(_useReadableFont.Value);

        UpdateMusicIcon(GlobalGameSettings.Instance.EnableMusic);
        UpdateSoundIcon(GlobalGameSettings.Instance.EnableSound);
        
        // The buy button is hidden on every open, and OnFullGamePurchased_UE hides it too; nothing
        // here shows it.
        BuyFullGameBtn.SetActive(false);
    }

    public void OnFullGamePurchased_UE()
    {
        BuyFullGameBtn.SetActive(false);
    }

    public void OnLocalizeCallback()
    {
    }

    void OnDisable()
    {
        // Clearing the flag as well as hiding the controls keeps ToggleShowExpoOptions in step, so
        // the first toggle after reopening shows them.
        ShowExpoOptions = false;
        ShowExpoOptionsInternal(false);
    }

    private void OnResolutionDropdownValueChanged(int index)
    {
    }

    void Update()
    {
    }

    public void ToggleSound()
    {
        // The flag returned by GlobalGameSettings is used as the on/off state that picks the icon
        // sprite.
        bool isOn = GlobalGameSettings.Instance.ToggleSound();
        UpdateSoundIcon(isOn);
    }

    private void UpdateSoundIcon(bool soundOn)
    {
        SoundIcon.sprite = (soundOn) ? SoundOnSprite : SoundOffSprite;
    }

    public void SetSoundVolume(float volume)
    {
        // Divides by the slider's maxValue before handing the value to the FMOD player, e.g. 7 on
        // a slider with maxValue 10 becomes 0.7; SetMusicVolume passes its value through unscaled.
        volume = volume/_sfxSlider.maxValue;
        Fmod_MusicPlayer.SetSFXVolume(volume);
    }

    public void ToggleNewYorkCity()
    {
        // Flips whether NewYorkCity is in the demo-blocked list; the Contains check keeps a second
        // Add from creating a duplicate entry.
        if (GlobalDemoSettings.Instance.GallerysNotAvailableInDemo.Contains(GalleryType.NewYorkCity))
        {
            GlobalDemoSettings.Instance.GallerysNotAvailableInDemo.Remove(GalleryType.NewYorkCity);
        }
        else
        {
            GlobalDemoSettings.Instance.GallerysNotAvailableInDemo.Add(GalleryType.NewYorkCity);
        }
    }

    public void ToggleMusic()
    {
        bool isOn = GlobalGameSettings.Instance.ToggleMusic();
        UpdateMusicIcon(isOn);
    }

    private void UpdateMusicIcon(bool musicOn)
    {
        MusicIcon.sprite = (musicOn) ? MusicOnSprite : MusicOffSprite;
    }

    public void SetMusicVolume(float volume)
    {
        Fmod_MusicPlayer.SetMusicVolume(volume);
    }

    public void ShowColorModeScreen()
    {
    }

    public void ShowLanguageScreen()
    {
    }

    public void ToggleHandedNess()
    {
        // The icon is mirrored on x (scale -1) for left-handed and kept at 1 for right-handed; the
        // other scale axes are preserved.
        bool isRightHanded = GameManager.instance.ToggleHandedNess();
        
        Vector3 scale = HandedNessIcon.transform.localScale;
        scale.x = (isRightHanded)   ? 1 : -1;
        HandedNessIcon.transform.localScale = scale;

        
        // The label gets the opposite term to the current handedness: the left-handed term while
        // right-handed, and the right-handed term while left-handed.
        HandedNessText.gameObject.GetComponent<Localize>().SetTerm((isRightHanded)  ?   LocLeftHandedTerm  :   LocRightHandedTerm);
    }

    public void ResetAllGamesProgress()
    {
        // Action given to the popup alongside the Yes label, with null for the other button; it
        // hides this menu before the reset call.
        UnityAction action = () =>
        {
            gameObject.SetActive(false);
            GameManager.instance.ResetAllGamesProgress();
        };
        
        GameManager.instance.ShowPopup(PopupType.TwoButtonActionAndDoNothing, ScriptLocalization.Popup.ResetProgressEverythingWarning, action, null, ScriptLocalization.PopupBtn.Yes, ScriptLocalization.PopupBtn.No);
    }

    public void ResetActiveGameProgress()
    {
        
        // Two confirmations: the first popup's action only opens a second warning, and only that
        // second popup's action hides the menu and resets the active game.
        UnityAction action = () =>
        {
            UnityAction action2 = () =>
            {
                gameObject.SetActive(false);
                GameManager.instance.ResetActiveGameProgress();
            };
            
            GameManager.instance.ShowPopup(PopupType.TwoButtonActionAndDoNothing, ScriptLocalization.Popup.DeletingSaveDataAreYouSureSure, action2, null, ScriptLocalization.PopupBtn.Yes, ScriptLocalization.PopupBtn.No, true);
        };
        
        GameManager.instance.ShowPopup(PopupType.TwoButtonActionAndDoNothing, ScriptLocalization.Popup.ResetProgressCurrentGameWarning, action, null, ScriptLocalization.PopupBtn.Yes, ScriptLocalization.PopupBtn.No);
    }

    public void RestartGame()
    {
        GameManager.instance.RestartGame();
    }

    public void SetPlayTimeDemo(string playTime)
    {
        // float.Parse uses the current culture and throws on text that is not a number, such as an
        // empty field. OnRemoteSettingsUpdated is called after storing here and in the next
        // method, but not in SetAreYouStillThereShowTimeBeforeReset.
        GameManager.instance.PlayTimeBeforeDemoEnds = float.Parse(playTime);
        GameManager.instance.OnRemoteSettingsUpdated();
    }
    
    public void SetAreYouStillThereAppearTime(string time)
    {
        GameManager.instance.AreYouStillThere_AppearTime = float.Parse(time);
        GameManager.instance.OnRemoteSettingsUpdated();
    }
    
    public void SetAreYouStillThereShowTimeBeforeReset(string time)
    {
        GameManager.instance.AreYouStillThere_ShowTimeBeforeReset = float.Parse(time);
    }

    public void ToggleShowExpoOptions()
    {
        ShowExpoOptions = !ShowExpoOptions;
        ShowExpoOptionsInternal(ShowExpoOptions);
    }

    private void ShowExpoOptionsInternal(bool value)
    {
        Demo_PlayTime.SetActive(value);
        RYST_AppearTime.SetActive(value);
        RYST_ShowPopupTimeBeforeRestart.SetActive(value);
        DemoMode.SetActive(value);
        RYSTMode.SetActive(value);
        SaveLoad.SetActive(value);
        KeyboardDebugToggle.SetActive(value);
        _resetTBYBTimedDemo.SetActive(value);
        
        // When revealing on an active menu, every active descendant and this object get full alpha
        // on their Image, legacy Text and TextMeshProUGUI, so faded controls show opaque.
        // GetComponentsInChildren skips inactive objects by default, which is why this runs after
        // the SetActive calls above.
        if (gameObject.activeSelf && value)
        {
            var images = gameObject.GetComponentsInChildren<Transform>();
            foreach (var image in images)
            {
                var ui = image.GetComponent<Image>();
                if (ui != null)
                {
                    var c = ui.color;
                    c.a = 1;
                    ui.color = c;
                }

                var text = image.GetComponent<Text>();
                if (text != null)
                {
                    var c = text.color;
                    c.a = 1;
                    text.color = c;
                }

                var tmPropText = image.GetComponent<TextMeshProUGUI>();
                if (tmPropText != null)
                {
                    var c = tmPropText.color;
                    c.a = 1;
                    tmPropText.color = c;
                }
            }
        }    
    }

    public void ToggleKeyboardDebug(bool newValue)
    {
        GlobalGameSettings.Instance.EnableKeyboardDebug = newValue;
    }
    
    public void ToggleAreYouStillThere(bool newValue)
    {
        GlobalGameSettings.Instance.EnableRYST = newValue;
    }

    public void ToggleSaveLoad(bool newValue)
    {
        // Save and load are switched together from one toggle.
        GlobalGameSettings.Instance.EnableLoad = newValue;
        GlobalGameSettings.Instance.EnableSave = newValue;
    }

    public void ToggleDemoMode(bool newValue)
    {
        GlobalGameSettings.Instance.IsHomeDemoMode = newValue;
    }
    
    public void ToggleColorBlindMode()
    {
        // Only flips the BoolVariable; InitMenu copies it back into _colorBlindModeToggle on the
        // next open.
        _colorBlindMode.Value = !_colorBlindMode.Value;
    }
    

    public GameObject BuyFullGameBtn;
    public TMP_Text BuyFullGameMsg;
    [SerializeField] private GameObject _resetTBYBTimedDemo;
    [SerializeField] private GameObject _leaveAReview;

    public void ExitPressed_UE()
    {
        // Application.Quit is passed as the Yes action, and overwrite:true is passed by name to
        // ShowPopup.
        GameManager.instance.ShowPopup(PopupType.TwoButtonActionAndDoNothing, ScriptLocalization.Popup.ThisWillCloseTheGame, Application.Quit, null, ScriptLocalization.PopupBtn.Yes, ScriptLocalization.PopupBtn.No, overwrite:true);   
    }


    public void ToggleWindowedMode_UE()
    {
        _windowed = !_windowed;
        // Persisted before the mode is applied so the choice survives a restart; Awake reads it
        // back.
        PlayerPrefs.SetInt("dalrinix_windowed", (_windowed) ? 1:0);
        
        
        var currentRes = Screen.currentResolution;
        // Keeps the current size and changes only the mode: windowed through the bool overload,
        // fullscreen as exclusive fullscreen with the current refresh rate.
        if (_windowed)
        {
            Screen.SetResolution(currentRes.width,currentRes.height,false);
        }
        else
        {
            Screen.SetResolution(currentRes.width,currentRes.height, FullScreenMode.ExclusiveFullScreen, currentRes.refreshRate);
        }
        
        // Rebuilds the dropdown for the new mode; in windowed mode RefreshResolutions returns at
        // once.
        RefreshResolutions();
    }
    
    public void RefreshResolutions()
    {
        
        TMP_Dropdown resolutionDropdown = _resolutionDropdown;
        if (resolutionDropdown == null)
        {
            return;
        }

        // In windowed mode the dropdown is left exactly as it was, including its interactable
        // state.
        if (_windowed)
        {
            return;
        }

        // If output state was changed to an exclusive one, enable dropdown usage
        resolutionDropdown.interactable = true;
        
        
        // Get current resolution
        Resolution currentResolution = Screen.currentResolution;
        Resolution[] screenResolutions = Screen.resolutions;


        List<string> options = new List<string>(screenResolutions.Length);
        // Option i is the text of Screen.resolutions[i], so OnValueChanged maps a dropdown index
        // straight back into that array.
        options.AddRange(screenResolutions.Select( t => t.ToString()));


        // Finds the first entry whose width and height match, ignoring refresh rate, or -1 if the
        // current size is not listed. E.g. a current size of 1920x1080 against [1280x720,
        // 1920x1080@60, 1920x1080@144] gives 1.
        int currentResolutionIndex = Array.FindIndex(screenResolutions, r =>
            r.width == currentResolution.width && r.height == currentResolution.height);

        // Rebuilds when the stored value is out of range for the new list (e.g. value 7 with 5
        // options) or points at a different resolution than the current one.
        bool refresh = false;

        // Because we can be switching from windowed to full-screen mode
        // too late check if current resolution index is larger than number of items in the list
        if (options.Count <= resolutionDropdown.value)
        {
            refresh = true;
        }
        else if (resolutionDropdown.value != currentResolutionIndex)
        {
            refresh = true;
        }

        if (refresh)
        {
            // Reset and populate dropdown with resolutions
            resolutionDropdown.ClearOptions();
            resolutionDropdown.AddOptions(options);

            // Reset the resolution only if output mode was changed or wasn't set before
            if (currentResolutionIndex >= 0 && resolutionDropdown.value != currentResolutionIndex)
            {
                // The value is set before the listener is attached, so on the first fill this
                // assignment does not reach OnValueChanged. Removing the listener first keeps a
                // single subscription across refreshes. If no matching resolution exists, this
                // branch is skipped and the listener is not added here.
                resolutionDropdown.value = currentResolutionIndex;
                resolutionDropdown.onValueChanged.RemoveListener(OnValueChanged);
                resolutionDropdown.onValueChanged.AddListener(OnValueChanged);
            }
        }
    }

    void OnValueChanged(int index)
    {
        // Re-reads the list on each change; an index outside it is ignored.
        Resolution[] screenResolutions = Screen.resolutions;
        // Check the index is within bounds
        if (index < 0 || index >= screenResolutions.Length)
        {
            return;
        }

        // Cache resolution
        Resolution selectedResolution = screenResolutions[index];
        // Windowed mode applies only the size; fullscreen also applies the chosen entry's refresh
        // rate.
        if (_windowed)
        {
            Screen.SetResolution(selectedResolution.width, selectedResolution.height, false);
            return;
        }
        Screen.SetResolution(selectedResolution.width, selectedResolution.height,
            FullScreenMode.ExclusiveFullScreen, selectedResolution.refreshRate);
    }
    
    public void ShowRateAlert()
    {
    }

    public void DebugSave()
    {
        GameManager.instance.Save(true);
    }

    public void DebugLoad()
    {
        GameManager.instance.Load(true);
    }

    public void ToggleHand()
    {
        // Writes GlobalGameSettings.HandCursorEnabled; UpdateHandEnabled_UE copies
        // _handCursorEnabled into the toggle.
        GlobalGameSettings.Instance.HandCursorEnabled.Value = !GlobalGameSettings.Instance.HandCursorEnabled.Value;
    }

    public void UpdateHandEnabled_UE()
    {
        _handCursorToggle.SetIsOnWithoutNotifySW(_handCursorEnabled.Value);
    }

    public void ToggleHandOn()
    {
        GlobalGameSettings.Instance.HandCursorEnabled.Value = true;
    }
    
    public void ToggleHandOff()
    {
        GlobalGameSettings.Instance.HandCursorEnabled.Value = false;
    }
    
    public void ToggleUseReadableFont()
    {
        // Flips the shared setting; InitMenu copies _useReadableFont into _useReadableFontToggle
        // on the next open.
        GlobalGameSettings.Instance.UseReadableFont.Value = !GlobalGameSettings.Instance.UseReadableFont.Value;
    }
    
    public void ToggleVideoAtEndOfDemo()
    {
        GlobalGameSettings.Instance.VideoAtEndOfDemo = !GlobalGameSettings.Instance.VideoAtEndOfDemo;
    }

    public void ResetTBYBTimedDemo()
    {
        GameManager.instance.ResetTBYBTimedDemo();
    }
}
