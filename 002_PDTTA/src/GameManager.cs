/*
 * Singleton that runs the game's global loop. Each frame it counts down the timed-demo clock of
 * the active gallery, drives the idle "are you still there" prompt and the play-time limit,
 * removes tap tutorials, and handles Escape and debug keys. Save and Load point ES3's default path
 * at one global file and write or read global settings, the save version and the demo timers
 * there, then pass control to the active mini-game's own Save or Load. Load runs on every scene
 * load through the sceneLoaded hook, and losing focus or quitting triggers a save. Helper methods
 * map gallery types to scene names, save folders, icons and localized names, and open popups and
 * the menu through the UIWrapper.
 */
using DG.Tweening;
using I2.Loc;
using BrilaNex.Core;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.Networking;
using UnityEngine.Playables;
using UnityEngine.SceneManagement;
using UnityEngine.Serialization;
using UnityEngine.UI;

public class GameManager : MonoSingleton<GameManager>
{
    /// <summary>
    /// Tells other code whether Save or Load is running. It is set at the start of each call and
    /// set back to None after the finished events are invoked.
    /// </summary>
    public enum SaveLoadState
    {
        None,
        Loading,
        Saving,
    }

    private Scene _currentScene;
    [SerializeField]
    private GlobalGameSettings _globalGameSettings = null;
    [SerializeField]
    private GameObject _virtualMouse = null;
    public bool EnableGIFRecording = false;
    public bool EnableEasyFPSCounter = false;
    public GameObject EasyFPSCounter;
    public bool EnableFMOD = true;
    private GalleryType CurrentGalleryType = GalleryType.None;
    private bool _leftHanded;
    private bool _music = true;
    private bool _sound = true;
    [HideInInspector]
    public UIWrapper UIWrapper;
    public string YourName = "Your Name";
    public float PlayTimeBeforeDemoEnds;
    [Header("AreYouStillThere")]
    public float _playTimeTimer = -1;
    public float AreYouStillThere_AppearTime;
    /// <summary>
    /// Absolute Time.time at which the idle prompt appears. ResetAreYouStillThereTimer moves it
    /// forward on every click. Update sets it to -1 once the prompt has fired.
    /// </summary>
    public float _RYST_AppearTimer = -1;
    public float AreYouStillThere_ShowTimeBeforeReset;
    /// <summary>
    /// Absolute Time.time at which the game restarts if the idle prompt goes unanswered. A value of
    /// -1 means it is disarmed.
    /// </summary>
    public float _RYST_ResetTimer = -1;
    /// <summary>
    /// Copied from Time.time at the start of every Update.
    /// </summary>
    public float tijd;

    [Header("Input")]
    [Tooltip("(Should be) used when checking EventSystem.current.IsPointerOverGameObject to only include GO's in these layers.")]
    public LayerMask UIElementLayerMask;

    bool _menuVisible;
    /// <summary>
    /// Tutorial playables started by ShowTapToContinueTutorial. The next mouse release that is not
    /// over UI stops and destroys them in Update.
    /// </summary>
    private List<IGame> Games = new List<IGame>();
    private List<GameObject> PlayablesToStopOnTap = new List<GameObject>();
    /// <summary>
    /// The mini-game of the loaded gallery, or null outside one. Save, Load, the restart keys and
    /// the progress resets all work through it.
    /// </summary>
    public IGame ActiveMiniGame = null;

    //
    //  NEW SAVING
    //

    public readonly string SaveDataMainFolder = "SaveData";
    /// <summary>
    /// Folder names under SaveDataMainFolder, one per gallery, used by GetSavePath. For example,
    /// TheStyle saves go to SaveData/TheStyle/SaveData.es3.
    /// </summary>
    public readonly string CompositionRBYSaveDir = "TheStyle";
    public readonly string BoogieWoogieSaveDir = "BoogieWoogie";
    public readonly string SuprematismSaveDir = "Suprematism";
    public readonly string TheRedTreeSaveDir = "TheRedTree";
    public readonly string NewYorkCitySaveDir = "NewYorkCity";

    public readonly string SaveFileName = "SaveData.es3";
    /// <summary>
    /// Only TheStyle, BoogieWoogie and NewYorkCity have demo timers. GetTBYBTimer returns null for
    /// every other gallery, so callers must handle null.
    /// </summary>
    public readonly string GlobalDataSaveFileSwitch = "GlobalData";
    [SerializeField]
    private TBYBGameTimer _tbybTheStyle = new TBYBGameTimer();
    [SerializeField]
    private TBYBGameTimer _tbybBoogieWoogie = new TBYBGameTimer();
    [SerializeField]
    private TBYBGameTimer _tbybNewYorkCity = new TBYBGameTimer();

    public TBYBGameTimer GetTBYBTimer(GalleryType gallery)
    {
        switch (gallery)
        {
            case GalleryType.TheStyle:
                return _tbybTheStyle;
            case GalleryType.BoogieWoogie:
                return _tbybBoogieWoogie;
            case GalleryType.NewYorkCity:
                return _tbybNewYorkCity;
        }
        return null;
    }

    /// <summary>
    /// Both obsolete properties read only the TheStyle timer, whichever gallery is active.
    /// </summary>
    [Obsolete("Use GetTBYBTimer(galleryType).timer instead.")]
    public float TbybDemoTimer => _tbybTheStyle.timer;
    [Obsolete("Use GetTBYBTimer(galleryType).ended instead.")]
    public bool TbybDemoEnded => _tbybTheStyle.ended;

    [Header("Global Audio")]
    private FMOD.Studio.Bus MasterBus;

    [Header("Tutorials")]
    public GameObject TapToContinuePlayablePrefab;
    public GameObject TapBtnPlayablePrefab;

    [Header("GameIcons")]
    public Sprite FrontDeskIcon;
    public Sprite TheStyleIcon;
    public Sprite BoogieWoogieIcon;
    public Sprite RedTreeIcon;
    public Sprite NewYorkCityIcon;
    public Sprite SuprematismIcon;

    [FormerlySerializedAs("onSave")]
    public UnityEvent onSaveFinished;
    [FormerlySerializedAs("onLoad")]
    public UnityEvent onLoadFinished;
    public UnityEvent onLoadFinishedFirstScene;

    /// <summary>
    /// Public and serialized, but only Save and Load change it during normal play.
    /// </summary>
    public SaveLoadState _saveLoadState = SaveLoadState.None;

    [SerializeField]
    private TMPro.TMP_Text _versionNr;
    private GalleryType lastActiveGame = GalleryType.None;

    /// <summary>
    /// Gives null when there is no current EventSystem or it has no input module, instead of
    /// throwing.
    /// </summary>
    public BaseInput InputSystem
    {
        get
        {
            if (!InputModule)
            {
                return null;
            }
            return InputModule.input;
        }
    }

    public BaseInputModule InputModule
    {
        get
        {
            if (!EventSystem.current)
            {
                return null;
            }
            return EventSystem.current.currentInputModule;
        }
    }

    protected override void Awake()
    {
        // MonoSingleton's Awake marks duplicate instances. Those return at once so they do not
        // change frame rate, build flags or ES3 setup.
        base.Awake();

        if (_markedForDestroy)
        {
            return;
        }

        // Caps the frame rate at the display refresh rate. For example, a 60 Hz screen gives 60
        // fps.
        Application.targetFrameRate = Screen.currentResolution.refreshRate;

        // Release builds force the debug-only features off and FMOD on, whatever the inspector
        // says.
        if(!Debug.isDebugBuild)
        {
            EnableGIFRecording = false;
            EnableEasyFPSCounter = false;
            YourName = "";
            EnableFMOD = true;
        }

        ES3.Init();
    }

    private void OnEnable()
    {
        SceneManager.sceneLoaded += SceneManager_SceneLoaded;
    }

    private void OnDisable()
    {
        SceneManager.sceneLoaded -= SceneManager_SceneLoaded;
    }

    #region Saving & Loading

    private const int SAVE_VERSION = 3;
    /// <summary>
    /// The version read back from the global save. When the key is missing, ES3.Load returns the
    /// default, so a new save counts as current (3).
    /// </summary>
    public int CurrentSaveVersion { get; set; }

    #region File IO

    void Start()
    {
        _versionNr.text = "v." + Application.version;

        // Starts the play-time limit and the idle timer from the current Time.time.
        OnRemoteSettingsUpdated();

        // Points ES3 at the global SaveData/SaveData.es3 before reading, so LastActiveGame comes
        // from the global file and not from a gallery file.
        ES3Settings.defaultSettings.path = GetSavePath(GalleryType.None);
        lastActiveGame = ES3.Load<GalleryType>(SaveLoadKeys.General.LastActiveGame, GalleryType.None);
        // When enter-play-mode options are on, this replays the scene-loaded handler for the scene
        // already open, so Load still runs at startup.
        if (EditorSettingsHelperMethods.EnterPlayModeOptionsEnabled())
        {
            SceneManager_SceneLoaded_EnterPlayModeOptions();
        }
    }

    private void SceneManager_SceneLoaded_EnterPlayModeOptions()
    {
        var scene = SceneManager.GetActiveScene();
        // play onLoad
        SceneManager_SceneLoaded(scene, LoadSceneMode.Single);
    }

    #endregion

    void Update()
    {
        tijd = Time.time;
        // The timed demo's clocks run down while their gallery's scene is active.
        if (_globalGameSettings.IsTimedDemo)
        {
            string activeSceneName = SceneManager.GetActiveScene().name;
            TickTBYBTimer(_tbybTheStyle, activeSceneName, GalleryType.TheStyle);
            TickTBYBTimer(_tbybBoogieWoogie, activeSceneName, GalleryType.BoogieWoogie);
            TickTBYBTimer(_tbybNewYorkCity, activeSceneName, GalleryType.NewYorkCity);
        }
        if (_globalGameSettings.EnableRYST)
		{
            // Any left click counts as activity and pushes the idle prompt forward.
            if (Input.GetMouseButtonDown(0))
            {
                ResetAreYouStillThereTimer();
            }

            // Each check fires only on the frame where the clock passes the target. Example:
            // target 30, last frame at 29.98, now 30.01, so it fires once. A target of -1 never
            // matches once time is positive. Because of the else-if chain, at most one of the
            // three events runs per frame.
            if (Time.time - Time.deltaTime <= _playTimeTimer && Time.time >= _playTimeTimer)
            {
                ShowPlaytimesUpSubscribePopup();
            }
            else if (Time.time - Time.deltaTime <= _RYST_AppearTimer && Time.time >= _RYST_AppearTimer)
            {
                // The subscribe popup already ended the play time, so an idle player is sent back
                // to the title screen without a second prompt.
                if (_playTimeTimer == -2)
                {
                    RestartGame();
                }
                else
				{
                    // Answering Yes resets the idle timer, which also disarms the pending restart.
                    UnityAction callback = () =>
                    {
                        MonoSingleton<GameManager>.instance.ResetAreYouStillThereTimer();
                    };
                    ShowPopup(PopupType.OneButtonAction, ScriptLocalization.Popup.AreYouStillThere, callback, null, ScriptLocalization.PopupBtn.Yes, "", true, "", null);
                }

                _RYST_AppearTimer = -1;
                // Arms the fallback restart. If nobody taps within
                // AreYouStillThere_ShowTimeBeforeReset seconds, the next branch restarts the game.
                _RYST_ResetTimer = Time.time + AreYouStillThere_ShowTimeBeforeReset;
            }
            else if (Time.time - Time.deltaTime <= _RYST_ResetTimer && Time.time >= _RYST_ResetTimer)
            {
                _RYST_ResetTimer = -1;
                RestartGame();
            }
        }

        if (Input.GetMouseButtonUp(0))
        {
            // Only a release that is not over a UI element removes the tutorials, so pressing a
            // button leaves them playing.
            if (EventSystem.current != null && !EventSystem.current.IsPointerOverGameObject())
            {
                for (int i = 0; i < PlayablesToStopOnTap.Count; i++)
                {
                    var go = PlayablesToStopOnTap[i];
                    var pd = go.GetComponent<PlayableDirector>();
                    pd.Stop();
                    Destroy(go);
                }
                PlayablesToStopOnTap.Clear();
            }
        }

        // FPS counter
        if (EasyFPSCounter != null)
        {
            EasyFPSCounter.SetActive(EnableEasyFPSCounter);
        }

        if (_globalGameSettings != null && _globalGameSettings.EnableKeyboardDebug)
        {
                // Debug keys only work while EnableKeyboardDebug is on. The Ctrl+Alt+K+J chord
                // below toggles that flag at runtime.
                HandleDebugInput();
        }
        // Keyboard debug enable
        if (Input.GetKey(KeyCode.LeftControl) && Input.GetKey(KeyCode.LeftAlt) && Input.GetKey(KeyCode.K) && Input.GetKeyDown(KeyCode.J))
        {
            // Requires LeftControl, LeftAlt and K held down, with J pressed this frame.
            _globalGameSettings.EnableKeyboardDebug = !_globalGameSettings.EnableKeyboardDebug;
        }

        HandleInput();
    }

    private void HandleInput()
    {
        // Escape or gamepad button 1 acts as back. On a one-button popup it runs that button's
        // action, and on any other popup it runs No.
        if (IsPopupVisible())
        {
            if (Input.GetKeyDown(KeyCode.Escape) || Input.GetKeyDown(KeyCode.JoystickButton1))
            {
                var popup = UIWrapper.Popup.GetComponent<Popup>();
                if(popup.IsOneButton())
                {
                    popup.ExecuteYesButton();
                }
                else
                {
                    popup.ExecuteNoButton();
                }
            }
        }
        else if (UIWrapper.galleryMenuUI != null && !UIWrapper.galleryMenuUI.IsOpen())
        {
            if (Input.GetKeyDown(KeyCode.Escape) || Input.GetKeyDown(KeyCode.JoystickButton1))
            {
                instance.ShowPopup(PopupType.TwoButtonActionAndDoNothing, ScriptLocalization.Popup.ThisWillCloseTheGame, Application.Quit, null, ScriptLocalization.PopupBtn.Yes, ScriptLocalization.PopupBtn.No, true, "", null);
            }
        }
    }

    private void HandleDebugInput()
    {
        // Finds the first free screenshot name in Screenshots/<scene>. The index is padded to two
        // digits (_01, _02, ...) and rises until no file with that name exists.
        if (Input.GetKeyDown(KeyCode.H))
        {
            string currentSceneName = SceneManager.GetActiveScene().name;
            string dirPath = Path.Combine("Screenshots", currentSceneName);
            Directory.CreateDirectory(dirPath);
            string screenshotFilename;
            int i = 1;
            do
            {
                screenshotFilename = string.Format("{0}/DALRINIX_{1}_{2}x{3}_{4:00}.png", dirPath, currentSceneName, Screen.width, Screen.height, i);
                ++i;
            } while (File.Exists(screenshotFilename));
        }

        // Save + Load
        if (Input.GetKey(KeyCode.LeftControl) && Input.GetKeyDown(KeyCode.S))
        {
            // force lets these debug keys save and load even when saving or loading is turned off
            // in the settings.
            Save(true);
        }

        if (Input.GetKey(KeyCode.LeftControl) && Input.GetKeyDown(KeyCode.L))
        {
            Load(true);
        }


        if (Input.GetKeyDown(KeyCode.F))
        {
            ToggleFPSCounter();
        }

        // Restart game
        if (Input.GetKey(KeyCode.LeftControl) && Input.GetKeyDown(KeyCode.G))
        {
            // Ctrl+Alt+G restarts the whole game at the title screen. Ctrl+G alone restarts only
            // the current gallery, and does nothing when no mini-game is active.
            if (Input.GetKey(KeyCode.LeftAlt))
            {
                RestartGame();
            }
            else
            {
                ActiveMiniGame?.RestartGallery();
            }

        }

        if (Input.GetKey(KeyCode.LeftControl) && Input.GetKeyDown(KeyCode.M))
        {
            GlobalGameSettings.Instance.ToggleMusic();
        }

        if (Input.GetKeyDown(KeyCode.RightBracket))
        {
            GoToNextLanguageDebug(true);
        }
        if (Input.GetKeyDown(KeyCode.LeftBracket))
        {
            GoToNextLanguageDebug(false);
        }
    }

    /// <summary>
    /// Steps the current language one place forward or back in LocalizationManager's list and wraps
    /// at both ends. Example: with three languages and the current one at index 2, next gives index
    /// 0. If the current language is not in the list, nothing changes.
    /// </summary>
    private void GoToNextLanguageDebug(bool next)
    {
        List<string> languages = LocalizationManager.GetAllLanguages();

        for (int i = 0, count = languages.Count; i < count; ++i)
        {
            if (LocalizationManager.CurrentLanguage == languages[i])
            {
                if (next)
                {
                    ++i;
                    if (i >= count)
                    {
                        i = 0;
                    }
                }
                else
                {
                    --i;
                    if (i < 0)
                    {
                        i = count - 1;
                    }
                }

                LocalizationManager.CurrentLanguage = languages[i];
                return;
            }
        }
    }

    public void ShowPlaytimesUpSubscribePopup()
    {
        // An e-mail typed into the input field is subscribed. Either button then restarts the
        // game.
        UnityAction<string> inputAction = (string x) =>
        {
            MonoSingleton<GameManager>.instance.SubscribeUserToMailchimp(x);
        };

        UnityAction btnYesOk = () =>
        {
            RestartGame();
        };

        UnityAction noOrClose = () =>
        {
            RestartGame();
        };

        ShowPopup(PopupType.TwoButtonActionInput, ScriptLocalization.Popup.SubcribeToNewsletter, btnYesOk, noOrClose, ScriptLocalization.PopupBtn.Ok, ScriptLocalization.PopupBtn.NoThanks, true, "Enter e-mail...", inputAction);
        // Sets the -2 marker that Update checks, so the next idle prompt restarts the game without
        // asking.
        _playTimeTimer = -2;
    }

    /// <summary>
    /// Subscribed in OnEnable, so it runs after every scene load. It unpauses game time, stops the
    /// command executer and reloads all save data for the new scene.
    /// </summary>
    private void SceneManager_SceneLoaded(Scene scene, LoadSceneMode arg1)
    {
        _currentScene = scene;

        // PlayablesToStopOnTap.Clear() will leak playable director
        PlayablesToStopOnTap.Clear();

        GameTime.isPaused = false;

        MonoSingleton<CommandDataDrivenExecuter>.instance.Stop();

        Load();
    }

    protected override void OnApplicationQuit()
    {
        base.OnApplicationQuit();

        Save(false);
    }

    private void OnApplicationFocus(bool hasFocus)
    {
        // Losing focus is handled the same way as a pause.
        OnApplicationPause(!hasFocus);
    }

    private void OnApplicationPause(bool paused)
    {
        GameTime.isPaused = paused;

        // On pause this opens the menu without animation and saves through OnApplicationQuit,
        // which also runs the base class quit logic.
        if (paused){
            ShowMenu(true, false);
            OnApplicationQuit();
        }

    }

    public bool IsSaving()
    {
        return this._saveLoadState == SaveLoadState.Saving;
    }

    public bool IsLoading()
    {
        return this._saveLoadState == SaveLoadState.Loading;
    }

    public void Save(bool force = false, bool saveRedTree = true)
    {
        // Returns without saving when saving is disabled, unless forced. _saveLoadState is
        // untouched in that case.
        if (!_globalGameSettings.EnableSave && !force)
        {
            return;
        }

        _saveLoadState = SaveLoadState.Saving;

        // Global values go into SaveData/SaveData.es3. The mini-game's own Save runs last in this
        // method.
        ES3Settings.defaultSettings.path = GetSavePath(GalleryType.None);

        if (ActiveMiniGame != null)
        {
            // Records which gallery was open, so that Start on the next launch can read it and
            // Load can reopen it.
            ES3.Save<GalleryType>(SaveLoadKeys.General.LastActiveGame, ActiveMiniGame.GetGalleryType());
        }

        _globalGameSettings.Save();
        ES3.Save<int>(SaveLoadKeys.General.SaveVersionNumber, SAVE_VERSION);

        // Demo timers are saved only in timed-demo builds. Load reads them in every build and
        // falls back to false and -1 when the keys are missing.
        if (_globalGameSettings.IsTimedDemo)
        {
            ES3.Save<bool>(SaveLoadKeys.General.TBYBDemoEndedTheStyle, _tbybTheStyle.ended);
            ES3.Save<float>(SaveLoadKeys.General.TBYBDemoTimerTheStyle, _tbybTheStyle.timer);
            ES3.Save<bool>(SaveLoadKeys.General.TBYBDemoEndedBoogieWoogie, _tbybBoogieWoogie.ended);
            ES3.Save<float>(SaveLoadKeys.General.TBYBDemoTimerBoogieWoogie, _tbybBoogieWoogie.timer);
            ES3.Save<bool>(SaveLoadKeys.General.TBYBDemoEndedNewYorkCity, _tbybNewYorkCity.ended);
            ES3.Save<float>(SaveLoadKeys.General.TBYBDemoTimerNewYorkCity, _tbybNewYorkCity.timer);
        }

        // saveRedTree false leaves the tree gallery's own save alone, as its progress reset needs.
        if (ActiveMiniGame != null && (saveRedTree || ActiveMiniGame.GetGalleryType() != GalleryType.RedTree))
        {
            ActiveMiniGame.Save();
        }

        onSaveFinished?.Invoke();
        _saveLoadState = SaveLoadState.None;
    }

    public void Load(bool force = false)
    {
        // When loading is disabled and not forced, nothing is read. The version is set to current
        // and the gallery restarts, so the mini-game starts fresh and does not try to upgrade old
        // data.
        if (!_globalGameSettings.EnableLoad && !force)
        {
            // Set to current version so we dont upgrade accidentaly
            CurrentSaveVersion = SAVE_VERSION;

            ActiveMiniGame?.RestartGallery();

            return;
        }

        _saveLoadState = SaveLoadState.Loading;

        ES3Settings.defaultSettings.path = GetSavePath(GalleryType.None);

        _globalGameSettings.Load();
        CurrentSaveVersion = ES3.Load<int>(SaveLoadKeys.General.SaveVersionNumber, SAVE_VERSION);

        _tbybTheStyle.ended = ES3.Load<bool>(SaveLoadKeys.General.TBYBDemoEndedTheStyle, false);
        // A timer of -1 means "not started". StartTBYBDemoTimerForGame checks for that value
        // before giving a fresh timeStart.
        _tbybTheStyle.timer = ES3.Load<float>(SaveLoadKeys.General.TBYBDemoTimerTheStyle, -1);
        _tbybBoogieWoogie.ended = ES3.Load<bool>(SaveLoadKeys.General.TBYBDemoEndedBoogieWoogie, false);
        _tbybBoogieWoogie.timer = ES3.Load<float>(SaveLoadKeys.General.TBYBDemoTimerBoogieWoogie, -1);
        _tbybNewYorkCity.ended = ES3.Load<bool>(SaveLoadKeys.General.TBYBDemoEndedNewYorkCity, false);
        _tbybNewYorkCity.timer = ES3.Load<float>(SaveLoadKeys.General.TBYBDemoTimerNewYorkCity, -1);

        // load last active game
        if (lastActiveGame != GalleryType.None)
        {
            // If we are already loaded in lastActiveGame, which normally we shouldn't but just to make sure.
            if (GetSceneNameForGallery(lastActiveGame) == _currentScene.name)
            {
                if (ActiveMiniGame != null)
                {
                    ActiveMiniGame.Load();
                }
            }
            else
            {
                // Switches to the saved gallery's scene. The scene load that follows calls Load
                // again, and that call reloads the mini-game.
                LoadMiniGame(lastActiveGame);
            }
            lastActiveGame = GalleryType.None;
        }
        else if (ActiveMiniGame != null)
        {
            ActiveMiniGame.Load();
        }

        onLoadFinished?.Invoke();

        // Only FD scene can trigger this
        if (_currentScene == SceneManager.GetSceneByBuildIndex(0))
        {
            onLoadFinishedFirstScene?.Invoke();
        }
        _saveLoadState = SaveLoadState.None;
    }
    #endregion

    private void MuteUnmuteAll()
    {
    }

    /// <summary>
    /// Starts the play-time limit and the idle timer again, drops the mini-game reference and loads
    /// the Title scene.
    /// </summary>
    public void RestartGame()
    {
        _playTimeTimer = Time.time + PlayTimeBeforeDemoEnds;
        ResetAreYouStillThereTimer();

        ActiveMiniGame = null;
        LoadMiniGame(GalleryType.Title);

    }

    /// <summary>
    /// Does the same timer reset as RestartGame, but leaves the current scene and mini-game alone.
    /// </summary>
    public void OnRemoteSettingsUpdated()
    {
        _playTimeTimer = Time.time + PlayTimeBeforeDemoEnds;
        ResetAreYouStillThereTimer();
    }

    /// <summary>
    /// Builds the save path for a gallery. Example: TheStyle with defaults gives
    /// SaveData/TheStyle/SaveData.es3, and with dir and persistent set it gives persistentDataPath
    /// + /SaveData/TheStyle. None gives the global file or folder. Title and FrontDesk log an error
    /// and return null.
    /// </summary>
    public string GetSavePath(GalleryType galleryType, bool dir = false, bool persistent = false)
    {
        string galleryFolder = "";

        switch (galleryType)
        {
            case GalleryType.None:
                string path = (persistent ? Application.persistentDataPath + '/' : "") + SaveDataMainFolder;
                if (!dir)
                {
                    path = path + '/' + SaveFileName;
                }
                return path;
            case GalleryType.TheStyle:
                galleryFolder = CompositionRBYSaveDir;
                break;
            case GalleryType.BoogieWoogie:
                galleryFolder = BoogieWoogieSaveDir;
                break;
            case GalleryType.Suprematism:
                galleryFolder = SuprematismSaveDir;
                break;
            case GalleryType.RedTree:
                galleryFolder = TheRedTreeSaveDir;
                break;
            case GalleryType.NewYorkCity:
                galleryFolder = NewYorkCitySaveDir;
                break;
            case GalleryType.Title:
            case GalleryType.FrontDesk:
                Debug.LogError("[GetSavePath::GetSavePath] Saving not supported for gallerytype " + galleryType.ToString());
                return null;
            // Gallery types that are not listed log an error. galleryFolder stays empty and the
            // path is still built.
            default:
                Debug.LogError("[GetSavePath::GetSavePath] Add savepath for gallerytype " + galleryType.ToString());
                break;
        }
        string finalPath = (persistent ? Application.persistentDataPath + '/' : "") + SaveDataMainFolder + '/' + galleryFolder;
        if (!dir)
        {
            finalPath = finalPath + '/' + SaveFileName;
        }
        return finalPath;
    }

    /// <summary>
    /// Requires an active mini-game. Gallery types that have no save folder return null here and
    /// skip the reset. Only the persistent-data copy of the folder is cleared.
    /// </summary>
    public void ResetActiveGameProgress()
    {
        var savePath = GetSavePath(ActiveMiniGame.GetGalleryType(), dir: true, persistent: true);

        if (string.IsNullOrEmpty(savePath))
        {
            return;
        }

        ClearDirectory(savePath);

        // Restart active scene
        ActiveMiniGame.RestartGallery();
        // Hide Menu as whel
        MonoSingleton<GameManager>.instance.ShowMenu(false);
    }

    /// <summary>
    /// Clears the whole persistent SaveData folder, which holds the global file and every gallery
    /// folder. The folder itself remains.
    /// </summary>
    public void ResetAllGamesProgress()
    {
        ClearDirectory(GetSavePath(GalleryType.None, dir: true, persistent: true));

        // Restart gallery if we are in one
        ActiveMiniGame?.RestartGallery();
    }

    /// <summary>
    /// Deletes the folder's contents, first its files and then its subfolders recursively, and
    /// leaves the folder in place. Does nothing when the folder does not exist.
    /// </summary>
    private void ClearDirectory(string path)
    {
        // make sure there is a folder to remove.
        DirectoryInfo dir = new DirectoryInfo(path);
        if (!dir.Exists)
        {
            return;
        }

        // first delete all files
        foreach (FileInfo fi in dir.GetFiles())
        {
            fi.Delete();
        }

        // then delete all directories
        foreach (DirectoryInfo di in dir.GetDirectories())
        {
            di.Delete(true);
        }
    }

    /// <summary>
    /// Schedules the idle prompt AreYouStillThere_AppearTime seconds from now and disarms any
    /// pending restart.
    /// </summary>
    public void ResetAreYouStillThereTimer()
    {
        _RYST_AppearTimer = Time.time + AreYouStillThere_AppearTime;
        _RYST_ResetTimer = -1;
        Debug.Log("Reset Are You Still There");
    }

    public void ShowColorModeScreen()
    {
    }

    public void ShowLanguageScreen()
    {
    }

    public bool ToggleHandedNess()
    {
        _leftHanded = !_leftHanded;

        return _leftHanded;
    }

    /// <summary>
    /// Tells the music player about the new scene before the scene load starts. This assumes an
    /// Fmod_MusicPlayer exists in the loaded scenes.
    /// </summary>
    public void LoadMiniGame(GalleryType galleryType)
    {
        string sceneName = GetSceneNameForGallery(galleryType);
        Fmod_MusicPlayer mPlayer = FindObjectOfType<Fmod_MusicPlayer>();
        mPlayer.LoadGallery(sceneName);

        LevelLoadManager.instance.LoadScene(galleryType);
    }
     
    /// <summary>
    /// Does nothing on the Title scene or when the UIWrapper has no gallery menu.
    /// </summary>
    public void ShowMenu(bool show, bool animated = true, bool force = false)
    {
        if (_currentScene.name == GetSceneNameForGallery(GalleryType.Title))
        {
            return;
        }

        GalleryMenuUI galleryMenuUI = UIWrapper.galleryMenuUI;

        if (galleryMenuUI != null)
        {
            if (show)
            {
                galleryMenuUI.ShowMenu(force, animated);
            }
            else if(!show)
            {
                galleryMenuUI.HideMenu(force, animated);
            }
        }
    }

    public bool IsMenuOpen()
    {
        if (UIWrapper.galleryMenuUI == null)
        {
            return false;
        }

        return UIWrapper.galleryMenuUI.IsOpen();
    }

    public bool IsPopupVisible()
    {
        return UIWrapper.Popup != null && UIWrapper.Popup.activeSelf;
    }

    /// <summary>
    /// Unless overwrite is true, a popup that is already showing is left as it is and this call is
    /// dropped. inputFieldEmptyMsg is used only by OneButtonActionInput. The two-button input popup
    /// gets the yes and no actions and the submit handler.
    /// </summary>
    public void ShowPopup(PopupType type, string message, UnityAction yesAction = null, UnityAction noAction = null, string btn1txt = null, string btn2txt = null, bool overwrite = false, string inputSubmitTxt = "", UnityAction<string> inputfieldBtnAction = null, string inputFieldEmptyMsg = null)
    {
        if (!overwrite && UIWrapper.Popup.activeSelf == true)
        {
            // Popup is open, no need to open this one
            return;
        }

        switch (type)
        {
            case PopupType.OneButtonDoNothing:
                {
                    UIWrapper.Popup.GetComponent<Popup>().SetupAndShowOneButton(message, btn1txt, null);
                }
                break;
            case PopupType.OneButtonAction:
                {
                    UIWrapper.Popup.GetComponent<Popup>().SetupAndShowOneButton(message, btn1txt, yesAction);
                }
                break;
            case PopupType.TwoButtonActionAndDoNothing:
                {
                    UIWrapper.Popup.GetComponent<Popup>().SetupAndShowTwoButton(message, btn1txt, btn2txt, yesAction, noAction);
                }
                break;

            case PopupType.OneButtonActionInput:
                {
                    UIWrapper.Popup.GetComponent<Popup>().SetupAndShowInputFieldWithOneButton(message, inputSubmitTxt, inputfieldBtnAction, inputFieldEmptyMsg);
                }
                break;
            case PopupType.TwoButtonActionInput:
                {
                    UIWrapper.Popup.GetComponent<Popup>().SetupAndShowInputFieldWithTwoButtons(message, btn1txt, btn2txt, yesAction, noAction, inputSubmitTxt, inputfieldBtnAction);
                }
                break;
            default:
                Debug.LogError("[Gamemanager:ShowPopup] Add popuptype to ShowPop ");
                break;
        }
    }

    /// <summary>
    /// None, Title and FrontDesk quietly return an empty term. Other types not listed log an error
    /// and also return an empty string.
    /// </summary>
    public string GetLocalizableTermForGallery(GalleryType gallery)
    {
        switch (gallery)
        {
            case GalleryType.TheStyle:
                return "GalleryNames/TheStyle";
            case GalleryType.BoogieWoogie:
                return "GalleryNames/BoogieWoogie";
            case GalleryType.NewYorkCity:
                return "GalleryNames/NewYorkCity";
            case GalleryType.None:
            case GalleryType.Title:
            case GalleryType.FrontDesk:
                break;
            default:
                Debug.LogErrorFormat("[GetTitleTermForGallery] Add gallery type for gallery {0}", gallery);
                break;
        }

        return "";
    }

    /// <summary>
    /// Unmapped types, such as None, log an error and return an empty string. Load compares this
    /// result with the current scene name.
    /// </summary>
    public string GetSceneNameForGallery(GalleryType gallery)
    {
        switch (gallery)
        {
            case GalleryType.Title:
                return "Title";
            case GalleryType.TheStyle:
                return "CompositionRedBlueYellow";
            case GalleryType.BoogieWoogie:
                return "BoogieWoogie";
            case GalleryType.Suprematism:
                return "Suprematism";
            case GalleryType.RedTree:
                return "Tree";
            case GalleryType.FrontDesk:
                return "FrontDesk";
            case GalleryType.NewYorkCity:
                return "NewYorkCity";
        }
        Debug.LogErrorFormat("[GetSceneNameForGallery] Add gallery type for gallery {0}", gallery);
        return "";
    }


    /// <summary>
    /// Returns null for any type not listed, such as Suprematism or RedTree. The popup methods
    /// below place that result in a formatted message.
    /// </summary>
    public string GetLocalizedGalleryName(GalleryType gallery)
    {
        switch (gallery)
        {
            case GalleryType.TheStyle:
                return ScriptLocalization.GalleryNames.TheStyle;
            case GalleryType.BoogieWoogie:
                return ScriptLocalization.GalleryNames.BoogieWoogie;
            case GalleryType.NewYorkCity:
                return ScriptLocalization.GalleryNames.NewYorkCity;
            case GalleryType.FrontDesk:
                return ScriptLocalization.GalleryNames.FrontDesk;
            default:
                Debug.LogErrorFormat("[GetLocalizedGalleryName] Add gallery type for gallery {0}", gallery);
                return null;
        }
    }

    public Sprite GetGameIconForGalleryType(GalleryType gallery)
    {
        switch (gallery)
        {
            case GalleryType.TheStyle:
                return TheStyleIcon;
            case GalleryType.BoogieWoogie:
                return BoogieWoogieIcon;
            case GalleryType.Suprematism:
                return SuprematismIcon;
            case GalleryType.RedTree:
                return RedTreeIcon;
            case GalleryType.NewYorkCity:
                return NewYorkCityIcon;
            case GalleryType.FrontDesk:
                return FrontDeskIcon;

        }
        Debug.LogErrorFormat("[GetGameIconForGalleryType] Add gallery type for gallery {0}", gallery);
        return null;
    }

    public void SubscribeUserToMailchimp(string email)
    {
        // Passes null for both callbacks and for the last argument, so the result of the request
        // is not reported back.
        MonoSingleton<MailChimpManager>.instance.SubscribeUserToMailchimpWithCallback(email, null, null, null);
    }

    public void SubscribeUserToMailchimpWithCallback(string email, Action callbackOnSuccess, Action<UnityWebRequest> callbackOnFail)
    {
        // Same call as above with the caller's callbacks, plus a fixed string as the last
        // argument.
        MonoSingleton<MailChimpManager>.instance.SubscribeUserToMailchimpWithCallback(email, callbackOnSuccess, callbackOnFail, "DALRINIX_TBYB");
    }

    public void ToggleShowSolution()
    {
        ActiveMiniGame.ToggleShowSolution();
    }

    /// <summary>
    /// The tutorial is added to PlayablesToStopOnTap, so Update stops and destroys it on the next
    /// mouse release that is not over UI. Without a parent the object stays at the scene root.
    /// isLocal chooses whether position is local or world space.
    /// </summary>
    public void ShowTapToContinueTutorial(Vector3 position, Transform parent = null, bool isLocal = false)
    {
        var go = Instantiate(TapToContinuePlayablePrefab);
        if (parent != null)
        {
            go.transform.SetParent(parent);
        }
        if (isLocal)
        {
            go.transform.localPosition = position;
        }
        else
        {
            go.transform.position = position;
        }

        var pd = go.GetComponent<PlayableDirector>();
        pd.Play();
        PlayablesToStopOnTap.Add(go);
    }

    /// <summary>
    /// Unlike the tap-to-continue tutorial this one is not tracked, so the caller owns the returned
    /// object and must destroy it.
    /// </summary>
    public GameObject ShowTapBtnTutorial(Vector3 position, Transform parent = null, bool isLocal = false)
    {
        var go = Instantiate(TapBtnPlayablePrefab);
        if (parent != null)
        {
            go.transform.SetParent(parent);
        }
        if (isLocal)
        {
            go.transform.localPosition = position;
        }
        else
        {
            go.transform.position = position;
        }

        var pd = go.GetComponent<PlayableDirector>();
        pd.Play();

        return go;
    }

    /// <summary>
    /// Checks the first touch, then the mouse. Returns true when the object under either pointer is
    /// on a layer in UIElementLayerMask.
    /// </summary>
    public bool IsPointerOverUIElement()
    {
        // Check touch
        if (Input.touchCount > 0)
        {
            GameObject allPointerObject = StandaloneInputModuleV2.instance.GameObjectUnderPointer(Input.GetTouch(0).fingerId);
            if (allPointerObject != null)
            {
                if ((MonoSingleton<GameManager>.instance.UIElementLayerMask.Contains(allPointerObject.layer)))
                {
                    return true;
                }
            }
        }

        // Check mouse
        var allPointerObj = StandaloneInputModuleV2.instance.GameObjectUnderPointer();
        if (allPointerObj != null)
        {
            if (MonoSingleton<GameManager>.instance.UIElementLayerMask.Contains(allPointerObj.layer))
            {
                return true;
            }
        }

        return false;
    }

    public void ShowCredits()
    {
        UIWrapper.ShowCredits();

        // Closing the credits from here opens the subscribe view instead of the default close
        // behaviour.
        UIWrapper.galleryMenuUI.OverrideCreditsCloseButtonCallback(() =>
        {
            UIWrapper.galleryMenuUI.ShowSubscribe(true);
        }, false);
    }

    public void ToggleFPSCounter()
    {
        EnableEasyFPSCounter = !EnableEasyFPSCounter;
    }

    public void ShowGalleryNotInDemoPopup(GalleryType gallery)
    {
        var name = MonoSingleton<GameManager>.instance.GetLocalizedGalleryName(gallery);
        // The localized template takes the gallery name as its {0} argument.
        var msg = string.Format( ScriptLocalization.Demo.OnlyInFullGame, name);
        MonoSingleton<GameManager>.instance.ShowPopup(PopupType.OneButtonDoNothing, msg, null, null, ScriptLocalization.PopupBtn.Ok, null, true, "", null);
    }
    public void ShowGalleryLockedPopup(GalleryType gallery)
    {
        var name = MonoSingleton<GameManager>.instance.GetLocalizedGalleryName(gallery);
        var msg = string.Format( ScriptLocalization.Demo.GalleryLocked, name);
            MonoSingleton<GameManager>.instance.ShowPopup(PopupType.OneButtonDoNothing, msg, null, null, ScriptLocalization.PopupBtn.Ok, null, true, "", null);
    }

    public bool IsLevelIndexRemoved(int i)
    {
        return i == 16 || i == 17;
    }

    #region UE Stuff
    public void UE_OnFullGamePurchased()
    {
    }

    public void ShowMouseCursor_UE(bool newValue)
    {
        Cursor.visible = !newValue;
    }

    /// <summary>
    /// Reads one part of a dotted version. Example: "1.4.2" gives major 1, minor 4, patch 2. A
    /// version with fewer parts, or a part that is not a number, throws.
    /// </summary>
    public int GetVersionPatch()
    {
        return int.Parse(Application.version.Split('.')[2]);
    }
    public int GetVersionMinor()
    {
        return int.Parse(Application.version.Split('.')[1]);
    }
    public int GetVersionMajor()
    {
        return int.Parse(Application.version.Split('.')[0]);
    }
    #endregion

    /// <summary>
    /// Demo clock for one gallery. A timer of -1 means not started. A positive value is the seconds
    /// left. Reaching 0 sets ended.
    /// </summary>
    [System.Serializable]
    public class TBYBGameTimer
    {
        public bool ended = false;
        public float timer = -1;
        [Tooltip("Seconds of demo time for this mini-game.")]
        public float timeStart = 600;
        [Tooltip("Seconds added when the player subscribes to the newsletter.")]
        public float timeAddition = 540;
    }

    /// <summary>
    /// Counts down only when the clock is running (not ended, timer above zero) and the gallery's
    /// scene is active. Example: timer 0.01 with deltaTime 0.016 goes to -0.006, which is clamped
    /// to 0 and marked ended.
    /// </summary>
    private void TickTBYBTimer(TBYBGameTimer t, string activeSceneName, GalleryType gallery)
    {
        if (t.ended || t.timer <= 0)
        {
            return;
        }
        if (activeSceneName != GetSceneNameForGallery(gallery))
        {
            return;
        }

        t.timer -= Time.deltaTime;
        if (t.timer <= 0)
        {
            t.timer = 0;
            t.ended = true;
        }
    }

    public void StartTBYBDemoTimer()
    {
        StartTBYBDemoTimerForGame(_tbybTheStyle);
        StartTBYBDemoTimerForGame(_tbybBoogieWoogie);
        StartTBYBDemoTimerForGame(_tbybNewYorkCity);
    }
    private void StartTBYBDemoTimerForGame(TBYBGameTimer t)
    {
        // Starts only clocks that are still at -1 (within a small float tolerance) and not ended,
        // so a running clock or one loaded from a save keeps its time.
        if (Math.Abs(t.timer - -1f) < 0.0001f && !t.ended)
        {
            t.timer = t.timeStart;
        }
    }

    public void OnInputDeviceChanged()
    {
        InputSystemDeviceChangedListenerLegacy inputSystemDeviceChanged = InputSystemDeviceChangedListenerLegacy.instance;
        // The virtual mouse is shown only for gamepad input. The hand cursor is turned on for
        // gamepad, off for touch, and left alone for other devices. Each change is saved at once.
        _virtualMouse.SetActive(inputSystemDeviceChanged.IsGamepad);
        if (inputSystemDeviceChanged.IsGamepad)
        {
            GlobalGameSettings.Instance.HandCursorEnabled.Value = true;
            GlobalGameSettings.Instance.Save();
        }
        else if(inputSystemDeviceChanged.IsTouch)
        {
            GlobalGameSettings.Instance.HandCursorEnabled.Value = false;
            GlobalGameSettings.Instance.Save();
        }
    }

    public void IncreaseTBYBDemoTime()
    {
        GlobalGameSettings.Instance.IncreasedDemoTimeCount++;
        IncreaseTBYBDemoTimeForGame(_tbybTheStyle);
        IncreaseTBYBDemoTimeForGame(_tbybBoogieWoogie);
        IncreaseTBYBDemoTimeForGame(_tbybNewYorkCity);
    }
    /// <summary>
    /// Clears ended and adds timeAddition. Example: an expired clock at 0 becomes 540. A clock at
    /// -1, never started or ended by EndDemo, becomes 539.
    /// </summary>
    private void IncreaseTBYBDemoTimeForGame(TBYBGameTimer t)
    {
        t.ended = false;
        t.timer += t.timeAddition;
    }

    /// <summary>
    /// Marks every clock as ended with timer -1. TickTBYBTimer then skips them, and
    /// StartTBYBDemoTimer does not restart them because ended is set.
    /// </summary>
    public void EndDemo()
    {
        _tbybTheStyle.ended = true;
        _tbybTheStyle.timer = -1;
        _tbybBoogieWoogie.ended = true;
        _tbybBoogieWoogie.timer = -1;
        _tbybNewYorkCity.ended = true;
        _tbybNewYorkCity.timer = -1;
    }

    public void ResetTBYBTimedDemo()
    {
        ResetTBYBTimedDemoForGame(_tbybTheStyle);
        ResetTBYBTimedDemoForGame(_tbybBoogieWoogie);
        ResetTBYBTimedDemoForGame(_tbybNewYorkCity);
    }
    /// <summary>
    /// Sets the clock back to its full timeStart whatever its current state.
    /// </summary>
    private void ResetTBYBTimedDemoForGame(TBYBGameTimer t)
    {
        t.ended = false;
        t.timer = t.timeStart;
    }

    [SerializeField]
    bool _showTBYBTimer = false;
    /// <summary>
    /// Debug overlay. The "00" format rounds each timer to a whole number of at least two digits,
    /// so 123.7 shows as 124. The paused label appears only in the editor.
    /// </summary>
    void OnGUI()
    {
        if (_showTBYBTimer)
        {
            GUI.color = Color.green;
            if (GlobalGameSettings.Instance.IsTimedDemo)
            {
                GUI.Label(new Rect(10, 10, 200, 25), $"TBYB TheStyle     ended:{_tbybTheStyle.ended}     t:{_tbybTheStyle.timer:00}");
                GUI.Label(new Rect(10, 35, 200, 25), $"TBYB BoogieWoogie ended:{_tbybBoogieWoogie.ended} t:{_tbybBoogieWoogie.timer:00}");
                GUI.Label(new Rect(10, 60, 200, 25), $"TBYB NewYorkCity  ended:{_tbybNewYorkCity.ended}  t:{_tbybNewYorkCity.timer:00}");
            }
        }
        if(GameTime.isPaused && Application.isEditor)
        {
            GUI.color = Color.green;
            GUI.Label(new Rect(100, 100, 100, 100), "Game paused");
        }
    }
}
