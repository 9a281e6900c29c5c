/*
 * Drives a painting puzzle minigame from level selection through solving to the next level, and
 * holds the scene's settings, prefabs, audio references and UI hooks. GoToLevel runs any pre-level
 * commands, then CreateAndShowLevel tweens the painting in, builds the level through CreateLevel
 * and the BoogieWoogiePainting component, and StartLevel raises the unlocked index. A solve check
 * starts a buffer timer that Update counts down before PuzzleSolved snapshots the painting, tweens
 * it out, runs post-level commands and moves on. The current and unlocked level indices are shared
 * scriptable variables, and the per-level seed is rebuilt from the game seed on every level
 * creation. Save and Load persist the indices, the seed and the per-painting data, and debug keys
 * and OnGUI overlays reuse the same paths.
 */
using BoogieWoogie;
using DG.Tweening;
using DG.Tweening.Plugins.Options;
using BrilaNex.Core;
using BrilaNex.Core.Library;
using BrilaNex.Core.ScriptableEvents;
using BrilaNex.Core.ScriptableVariables;
using BrilaNex.Core.Singleton;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using UnityAtoms.BaseAtoms;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.Serialization;
using UnityEngine.UI;
using static BoogieWoogie.BoogieWoogiePainting;


/// <summary>
/// Registers itself as the active minigame in Awake and implements the gallery interface with save,
/// load and painting queries.
/// </summary>
public class BoogieWoogieManager : MonoSingleton<BoogieWoogieManager>, IGame
{
    #region serialized

    [SerializeField] private GlobalGameSettings _globalGameSettings;
    [SerializeField] private BWDebugSettings _debugSettings;
    [SerializeField] private BWLevelData _levelData;

    /// <summary>
    /// Per-level seed passed to the painting; CreateLevel overwrites it with the game seed plus the
    /// level index, or with the level's own override.
    /// </summary>
    private int _seed;
    private int _obstacleSeed;

    [Header("Visual Settings")]
    [FormerlySerializedAs("SnakeMaterial")] public Material snakeMaterial;

    [SerializeField] public BWColorPalette _defaultColorPalette;

    public Material DefaultCrossingMaterial;
    [FormerlySerializedAs("BorderPrefab")] public GameObject borderPrefab;
    [FormerlySerializedAs("EntranceButtonPrefab")] public GameObject entranceButtonPrefab;
    [FormerlySerializedAs("FrameThickness")] public float frameThickness;
    [FormerlySerializedAs("pathCellVisualPrefab")] [FormerlySerializedAs("PathCellVisualPrefab")] public GameObject snakeTalePrefab;
    public GameObject snakeHeadPrefabNormal;
    public GameObject snakeHeadPrefabNight;
    [FormerlySerializedAs("CrossingPrefab")] public GameObject crossingPrefab;
    public GameObject victoryPrefab;
    [FormerlySerializedAs("Puzzle")] public GameObject puzzle;

    public float deltaFireTime = 0.2f;

    [FormerlySerializedAs("PaintingAO")] public GameObject paintingAo;
    [FormerlySerializedAs("FrameAO")] public GameObject frameAo;
    [FormerlySerializedAs("CarCurve")] public AnimationCurve carCurve;
    [FormerlySerializedAs("CarRotDisAppearCurve")] public AnimationCurve carRotDisAppearCurve;
    [FormerlySerializedAs("CarRotAppearCurve")] public AnimationCurve carRotAppearCurve;

    [FormerlySerializedAs("SnakeTailStates")] public WeightedState[] snakeTailStates;
    [FormerlySerializedAs("OuterSquareTileStates")] public WeightedState[] outerSquareTileStates;
    [FormerlySerializedAs("InnerSquareTileStates")] public WeightedState[] innerSquareTileStates;

    [FormerlySerializedAs("BetweenStepDuration")]
    [HideInInspector]
    public float betweenStepDuration;

    [FormerlySerializedAs("StepDurMinMax")] public Vector2 stepDurMinMax;

    [FormerlySerializedAs("MoveInOutScreenDuration")] public float moveInOutScreenDuration = 0.5f;
    [FormerlySerializedAs("TweenInNextLevelDelay")] public float tweenInNextLevelDelay = 0.01f;

    [FormerlySerializedAs("RotatePaintingDuration")]public float rotatePaintingDuration = 0.2f;
    
    [FormerlySerializedAs("PaintingVisualWidth")] public float paintingVisualWidth = 6f;

    [FormerlySerializedAs("RotAppearTime")]
    public float rotAppearTime = 0.25f;

    [FormerlySerializedAs("RotAppearTimeDone")]
    public float rotAppearTimeDone = 0.75f;

    [FormerlySerializedAs("RotDisappearTime")]
    public float rotDisappearTime = 0.5f;

    [FormerlySerializedAs("RotDisappearTimeDone")]
    public float rotDisappearTimeDone = 0.75f;

    [Header("UI")] private BoogieWoogieProgressionManager _progressionManager;

    public GameObject HintPrefab;
    [SerializeField]
    private GameObject HintBtn;
    [FormerlySerializedAs("puzzeHudRoot")] [FormerlySerializedAs("PuzzeHUDRoot")]
    public BWHUDRoot puzzleHudRoot;

    public BWRestartButton _restartLevelBtn;
    public BWUndoButton _undoLevelBtn;

    [FormerlySerializedAs("RotatePaintingBtn")] public GameObject rotatePaintingBtn;

    [FormerlySerializedAs("StoryOverlay")] public StoryOverlay storyOverlay;

    [FormerlySerializedAs("StoryTextPrefab")]
    public GameObject storyTextPrefab;

    public GameObject bottomStoryTextPrefab;

    [Header("Audio")]
    [FormerlySerializedAs("TargetFilledSFX")]
    [FMODUnity.EventRef()]
    public string targetFilledSfx;

    [FormerlySerializedAs("TweenInSFX")]
    [FMODUnity.EventRef()]
    public string tweenInSfx;

    [FormerlySerializedAs("TweenOutSFX")]
    [FMODUnity.EventRef()]
    public string tweenOutSfx;

    private FMOD.Studio.PARAMETER_ID levelIndexParameterId;
    private FMOD.Studio.Bus galleryBus;
    private FMOD.Studio.Bus musicBus;

    [Header("Other")]
    [FormerlySerializedAs("currentLevelIndex")][SerializeField]
    private UnityAtoms.BaseAtoms.IntVariable _currentLevelIndex;

    [SerializeField]
    private BrilaNex.Core.ScriptableVariables.IntVariable _unlockedLevelIndex;

    public UnityIntEvent onLevelGameplayStart;
    public UnityIntEvent onPuzzleSolved;


    #endregion

    #region private

    /// <summary>
    /// Earliest Time.time at which the debug Space solve may fire again; each use pushes it
    /// deltaFireTime seconds ahead.
    /// </summary>
    private float _fireTime;
    private Image _colorIndicator;


    private BoogieWoogiePainting _puzzle;
    /// <summary>
    /// True while CompleteLevel is solving a level and taking its snapshot; DebugFastForwardGame
    /// waits on it before the next level.
    /// </summary>
    private bool _takingsSnapshots = false;
    /// <summary>
    /// Seconds left before the solved state is checked again and the level-complete sequence
    /// starts; zero or below means no countdown is running.
    /// </summary>
    private float _puzzleSolvedTimer;

    [FormerlySerializedAs("PaintingData")] [HideInInspector]
    public List<PaintingData> paintingData = new List<PaintingData>();

    /// <summary>
    /// Kept per level by the generation code; the seed fields near it are reset by RestartGallery
    /// and ResetLevelWithNewSeed.
    /// </summary>
    private List<int> _cachedClickedRectangles = new List<int>();

    //generation
    private int _gameSeed = 0;
    private List<int> _availableRectsToClick = new List<int>();

    [SerializeField] private GameObject _onFingerTapTutorialLevel1;

    private float _levelStartTime;
     [SerializeField] private float _transposeAnimationStepDuration;
     [SerializeField] private int _transposeAnimationStepSize;
    private UnityAction _progressionMenuOpenEnd;
    public UnityEvent onMenuOpenEnd;
    /// <summary>
    /// Hint objects spawned for the current level, destroyed when a level is created and when the
    /// story cutscene starts.
    /// </summary>
    private List<GameObject> _hintGOs = new List<GameObject>();
    /// <summary>
    /// Index of the next hint to reveal, counting up to the level's number of targets.
    /// </summary>
    private int _currentHintIndex = 0;
    /// <summary>
    /// Details of the level last built by FillDetailsForLevel, read by ShowNextHint for its hint
    /// limit.
    /// </summary>
    private BwDetails _currentLevelDetails = null;

    [SerializeField] private GameObject _cursor;
    /// <summary>
    /// Whether the software hand cursor is in use; the system cursor is shown only when this is
    /// false.
    /// </summary>
    private bool _customCursorExists;
    private Vector2 _currentMousePos;
    /// <summary>
    /// Idle-cursor countdown: 0 means ready to start, positive means counting down, -1 means the
    /// cursor is already hidden and waits for movement.
    /// </summary>
    private float _timer;
    private Camera _camera;
    private Camera _uiCamera;
    /// <summary>
    /// Set by CancelDebugFastForward and checked by DebugFastForwardGame after each level it
    /// completes.
    /// </summary>
    private bool _requestCancelDebugFastForward;
    [SerializeField] private GameObject _goToNextLevelButton;
    [SerializeField] private GameObject _modalPlayRestartPulsateBtn;

    [Serializable]
    public class MyDictionary : SerializableDictionary<MITEVEX.TileState, UnityAtoms.BaseAtoms.ColorVariable>
    {
    }

    [Serializable]
    public class TileStateToMaterialDic : SerializableDictionary<MITEVEX.TileState, Material>
    {
    }

    /// <summary>
    /// Cache of one material per crossing tile state, filled lazily by GetCrossingMaterial and
    /// emptied whenever a level is created so the next palette is used.
    /// </summary>
    private readonly TileStateToMaterialDic _crossingMaterials = new TileStateToMaterialDic();

    private BoogieWoogieManager.TileStateToMaterialDic CrossingMaterials
    {
        get
        {
            return this._crossingMaterials;
        }
    }

    /// <summary>
    /// Chooses which grid data OnGUI asks the painting to draw; None turns that overlay off.
    /// </summary>
    public enum GridType
    {
        None,
        StaticData,
        Runtimedata,
        SimulationData
    }

    



    private float _stepTweenDuration = 0.5f;

    [FormerlySerializedAs("WaitAtCrossingDuration")]
    public float waitAtCrossingDuration = 1f;

    /// <summary>
    /// Delay after a solve before the solved check is repeated; multiplied by 1.7 when the snake
    /// has a tail.
    /// </summary>
    [SerializeField]
    private float _puzzleSolvedBufferTime = 1.2f;

    /// <summary>
    /// Counts resets in the current level; GoToLevel sets it and the undo counter back to zero.
    /// </summary>
    private int _resetRequestCounter;
    private int _undoRequestCounter;
    public int DebugCrossingSeedOffsetOverride = 0;

    #endregion

    public int NrOfLevels => _levelData.levels.Count;
    public int Seed
    {
        get { return _seed; }
        set { _seed = value; }
    }

    public int CurrentLevelIndex
    {
        get { return _currentLevelIndex.Value; }
        private set { _currentLevelIndex.Value = value; }
    }

    public int UnlockedLevelIndex => _unlockedLevelIndex.Value;
    public int GetUnlockedLevelIndex()
    {
        return _unlockedLevelIndex.Value;
    }

    public int GameSeed
    {
        get { return _gameSeed; }
        set { _gameSeed = value; }
    }

    public BWDebugSettings DebugSettings
    {
        get { return _debugSettings; }
        set { _debugSettings = value; }
    }

    private Coroutine _transposeCoroutine;

    /// <summary>
    /// Caches both cameras, applies the saved hand-cursor setting and registers this manager as the
    /// active minigame before other scripts start.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        _camera = Camera.main;
        // Needs an object tagged UICamera in the scene, otherwise GetComponent is called on null
        // and Awake throws.
        _uiCamera = GameObject.FindWithTag("UICamera").GetComponent<Camera>();
        EnableHandCursor(SingletonScriptableObject<GlobalGameSettings>.Instance.HandCursorEnabled.Value);
        _progressionManager = FindObjectOfType<BoogieWoogieProgressionManager>();
        GameManager.instance.ActiveMiniGame = this;
        GameObject solution = new GameObject("Solution");
        _puzzle = puzzle.GetComponent<BoogieWoogiePainting>();
        foreach (KeyValuePair<MITEVEX.TileState, Material> crossingMaterial in _crossingMaterials)
        {
            SetColorBlindShaderVars(crossingMaterial.Key, crossingMaterial.Value);
        }
        
        if (_onFingerTapTutorialLevel1 != null)
            _onFingerTapTutorialLevel1.SetActive(false);
    }

    /// <summary>
    /// The listener is kept in a field so OnDisable can remove the same delegate instance; a new
    /// lambda would not match and would stay registered.
    /// </summary>
    private void OnEnable()
    {
        GalleryMenuUI galleryMenuUI = FindObjectOfType<GalleryMenuUI>();
        if (galleryMenuUI != null)
        {
            _progressionMenuOpenEnd = () => OnMenuOpenEnd();
            galleryMenuUI.OnOpenEnd.AddListener(_progressionMenuOpenEnd);
        }
    }

    private void OnDisable()
    {
        GalleryMenuUI galleryMenuUI = FindObjectOfType<GalleryMenuUI>();
        if (galleryMenuUI != null)
        {
            galleryMenuUI.OnOpenEnd.RemoveListener(_progressionMenuOpenEnd);
        }
    }

    /// <summary>
    /// Script simulation mode means 2D physics no longer steps by itself and only advances when the
    /// game calls Physics2D.Simulate.
    /// </summary>
    public void Start()
    {
        Physics2D.simulationMode = SimulationMode2D.Script;
        Cursor.visible = !_customCursorExists;
        InitializeBoogieWoogieAudio();
    }

    private void InitializeBoogieWoogieAudio()
    {
        Fmod_MusicPlayer.BoogieWoogieMusicInst.start();

        FMODUnity.RuntimeManager.StudioSystem.setParameterByName("TapToContinueVolume", 1f);
    }

    /// <summary>
    /// Scrolls the progression view to the current level once the gallery menu finishes opening.
    /// </summary>
    private void OnMenuOpenEnd()
    {
        onMenuOpenEnd?.Invoke();
        _progressionManager.SmoothScrollToLevel(CurrentLevelIndex, MonoSingleton<GameManager>.instance.IsLoading());
    }

    /// <summary>
    /// Moves the software cursor to the pointer each frame, routes debug keys, and runs the
    /// solved-buffer countdown.
    /// </summary>
    private void Update()
    {
        if (_customCursorExists && _cursor != null)
        {
            BaseInput input = GameManager.instance.InputSystem;
            if (input != null)
            {
                SWCursor swCursor = _cursor.GetComponent<SWCursor>();
                if (swCursor != null)
                {
                    Vector2 inputMousePosition = input.mousePosition;
                    // The UI camera converts the screen position at its near clip plane, so the
                    // cursor follows the pointer in UI world space.
                    Vector3 mousePosition =
                        _uiCamera.ScreenToWorldPoint(new Vector3(inputMousePosition.x, inputMousePosition.y,
                            _uiCamera.nearClipPlane));
                    swCursor.SetCursorPosition(mousePosition);
                    if (input.GetMouseButtonDown(0))
                        swCursor.OnMouseLeftClick();
                }
            }
        }

        if (_globalGameSettings.EnableKeyboardDebug)
            HandleDebugInput();
        // The solved state is checked a second time when the countdown expires, so a change made
        // during the buffer cancels the level-complete sequence; the timer then stays at or below
        // zero and fires only once.
        if (_puzzleSolvedTimer > 0)
        {
            _puzzleSolvedTimer -= Time.deltaTime;
            if (_puzzleSolvedTimer <= 0)
            {
                if (_puzzle.CheckIfPuzzleSolved())
                {
                    StartCoroutine(PuzzleSolved());
                }
            }
        }
    }

    private float _timeBeforeCursorHide = 3f;
    /// <summary>
    /// Hides the hand cursor after it has been still for _timeBeforeCursorHide seconds. With the
    /// pointer still and _timer at 0 it is set to 3, counts down over three seconds, then the
    /// cursor is hidden and _timer becomes -1, which is neither 0 nor positive, so nothing restarts
    /// until the pointer moves and resets it to 0.
    /// </summary>
    private void ShowHideCursorDependingOnMouseMovement()
    {
        BaseInput baseInput = GameManager.instance.InputSystem;
        if (baseInput == null)
            return;
        Vector2 mousePos = baseInput.mousePosition;
        if (mousePos == _currentMousePos)
        {
            //do nothing, we just count down the timer
            if (_timer == 0)
                _timer = _timeBeforeCursorHide;
        }
        else
        {
            //mousepos is not the same -> reset timer
            _timer = 0.0f;
            EnableHandCursor(true);
        }

        if (_timer > 0.0f)
        {
            _timer -= Time.deltaTime;
            if (_timer <= 0.0f)
            {
                EnableHandCursor(false);
                _timer = -1f;
            }
        }

        _currentMousePos = mousePos;
    }

    public bool CheckIfPuzzleSolved()
    {
        return _puzzle.CheckIfPuzzleSolved();
    }

    /// <summary>
    /// Rebuilds the current level. From the second reset within a level the hint button is shown,
    /// and the painting's pending async work is cancelled before the rebuild starts.
    /// </summary>
    private void ResetLevel()
    {
        OnPuzzleRestartAnalyticsEvents();
        _resetRequestCounter++;
        if(_resetRequestCounter >= 2)
            HintBtn.SetActive(true);
        _puzzle.CancelCTSToken();
        CreateLevel(_currentLevelIndex.Value);
    }

    /// <summary>
    /// Keyboard shortcuts that only run when keyboard debug is enabled in the global settings.
    /// </summary>
    private void HandleDebugInput()
    {
        KeyCode zeroKey = KeyCode.Alpha0;
        int debugLevelIndex = -1;
        // Alpha1 to Alpha9 map to level indices 0 to 8; Alpha0 maps to -1, which the check below
        // treats as no key pressed.
        for (int i = 0; i < 10; i++)
        {
            if (Input.GetKeyUp(zeroKey + i))
            {
                debugLevelIndex = i - 1;
                break;
            }
        }

        if (debugLevelIndex != -1)
            StartCoroutine(_puzzle.SendInCubeRuntimeAsync(debugLevelIndex));

        if (Input.GetKeyDown(KeyCode.T))
        {
            // Steps the level index back by one before ResetLevel rebuilds, so the previous level
            // is created; the seed change is replaced by CreateLevel.
            _seed -= 2;
            _currentLevelIndex.Value--;
            ResetLevel();
        }

        if (Input.GetKeyDown(KeyCode.Space) && Time.time > _fireTime)
        {
            // Ctrl+Space solves and goes to the story cutscene; plain Space solves and runs the
            // level-complete sequence at once, rate-limited by _fireTime.
            if (Input.GetKey(KeyCode.LeftControl))
            {
                _puzzle.Debug_Solve();
                CheckIfPuzzleSolvedAndPlayStoryCutscene();
            }
            else
            {
                _puzzle.Debug_Solve();
                StartCoroutine(PuzzleSolved());
                _fireTime = Time.time + deltaFireTime;
            }
        }

        if (Input.GetKeyDown(KeyCode.D))
        {
            ToggleShowSolution();
        }

        if (Input.GetKeyDown(KeyCode.E))
        {
            ResetLevelWithNewSeed();
        }


        if (Input.GetKeyDown(KeyCode.U))
        {
            DebugCrossingSeedOffsetOverride++;
            RequestReset();
        }

        if (Input.GetKeyDown(KeyCode.J))
        {
            _puzzle.GenerateVerticlePartialsWithinHorizontal();
        }

        if (Input.GetKeyDown(KeyCode.W))
        {
            ResetLevelWithNewObstacles();
        }

        if (Input.GetKeyDown(KeyCode.F))
        {
            CompleteGameSecretButtonPressed();
        }

        if (Input.GetKeyDown(KeyCode.R))
        {
            RequestReset();
        }

        if (Input.GetKeyDown(KeyCode.O))
            SingletonScriptableObject<BWGameSettings>.Instance.ShowCrossingOverlays = !SingletonScriptableObject<BWGameSettings>.Instance.ShowCrossingOverlays;

        if (Input.GetKeyDown(KeyCode.C) && Input.GetKey(KeyCode.LeftControl))
            StartCoroutine(CompleteLevel(CurrentLevelIndex));

        // Y toggles the icon transpose animation: a running coroutine is stopped, otherwise a new
        // one is started and stored so the next press can stop it.
        if (Input.GetKeyDown(KeyCode.Y))
        {
            //transpose back and forth
            if(_transposeCoroutine != null)
            {
                StopCoroutine(_transposeCoroutine);
                _transposeCoroutine = null;
            }
            else
                _transposeCoroutine = StartCoroutine(_progressionManager.TransposePaintingIconsCoroutine(_transposeAnimationStepSize, _transposeAnimationStepDuration));
        }
    }

    private void ResetLevelWithNewObstacles()
    {
        ResetLevel();
    }

    public void CompleteGameSecretButtonPressed()
    {
        StartCoroutine(DebugFastForwardGame(_levelData.levels.Count - 1));
    }

    public void ToggleShowSolution()
    {
        _debugSettings.ShowSolution = !_debugSettings.ShowSolution;
    }

    /// <summary>
    /// Starts a fresh playthrough: one empty PaintingData per level, all seeds from the current
    /// Unix time, and the indices set back to the start. In demo mode with MinLevel 5 the unlocked
    /// index becomes 4 and the current index 5; otherwise they are -1 and 0.
    /// </summary>
    public void RestartGallery()
    {
        paintingData.Clear();
        for (var i = 0; i < _levelData.levels.Count; i++)
            paintingData.Add(new PaintingData());

        _seed = _obstacleSeed = _gameSeed = (int)DateTimeHelpers.ConvertToUnixTimestamp(DateTime.Now);

        _unlockedLevelIndex.Value = _globalGameSettings.IsHomeDemoMode ? SingletonScriptableObject<GlobalDemoSettings>.Instance.BWDemoSettings.MinLevel-1 : -1;
        _currentLevelIndex.Value = _globalGameSettings.IsHomeDemoMode ? SingletonScriptableObject<GlobalDemoSettings>.Instance.BWDemoSettings.MinLevel : 0;
        _progressionManager.RestartGallery();

        _puzzle.CreateEmptyLevel();
        puzzleHudRoot.ShowHud(false);
        // Called with tween true, so the first level slides in from the right.
        GoToLevel(_currentLevelIndex.Value, true);
    }

    public void GoToNextLevel(bool tween)
    {
        GoToLevel(_currentLevelIndex.Value + 1, tween);
    }

    private void OnPuzzleCompleteAnalyticsEvents()
    {
    }

    private void OnPuzzleStartAnalyticsEvents()
    {
        
    }

    private void OnPuzzleRestartAnalyticsEvents()
    {
        
    }

    public void GoToLevel(int levelIndex)
    {
        GoToLevel(levelIndex, false);
    }

    /// <summary>
    /// Level indices at or past the level count end the game instead of loading anything, and the
    /// current index is left unchanged in that case.
    /// </summary>
    public void GoToLevel(int levelIndex, bool tween)
    {
        if (levelIndex >= _levelData.levels.Count)
        {
            GameCompleted();
            return;
        }
        _currentLevelIndex.Value = levelIndex;

        FMODUnity.RuntimeManager.StudioSystem.setParameterByName("LevelIndex",_levelData.levels[levelIndex].overrideNiveauForFmod);

        if (levelIndex == 0)
        {
            FMODUnity.RuntimeManager.StudioSystem.setParameterByName("TapToContinueVolume", 0);
        }

        OnPuzzleStartAnalyticsEvents();
        // A new level starts with the hint button hidden and both reset and undo counters at zero,
        // so the hint thresholds count per level.
        HintBtn.gameObject.SetActive(false);

        _resetRequestCounter = 0;
        _undoRequestCounter = 0;
        _puzzle.EnableStoryCam(false);
        _puzzle.DisableSpecialEffects();
        // Stops any command sequence still running before queuing this level's commands.
        CommandDataDrivenExecuter.instance.Stop();

        List<CommandSO> preLevelCommands = _levelData.levels[levelIndex].PreLevelCommands;
        if (preLevelCommands != null && preLevelCommands.Count > 0 && !SingletonScriptableObject<BWDebugSettings>.Instance.SkipPreLevelCommands)
        {
            foreach (CommandSO commandSO in preLevelCommands)
            {
                CommandDataDrivenExecuter.instance.AddCommand(commandSO);
            }

            // The level is created by a callback command added after the pre-level commands, so it
            // sits behind them in the executer's queue instead of being built right away.
            ActionCommandSO cmdCallbackLevelLoad = ScriptableObject.CreateInstance<ActionCommandSO>();
            cmdCallbackLevelLoad.SetAction(() => CreateAndShowLevel(levelIndex, tween));
            CommandDataDrivenExecuter.instance.AddCommand(cmdCallbackLevelLoad);
        }
        else
            CreateAndShowLevel(levelIndex, tween);

        // Runs right after the level is started or queued, without waiting for the commands or the
        // level build.
        CheckIfShouldShowEndOfDemoPopup(levelIndex);
    }

    /// <summary>
    /// Raises the end-of-demo popup request exactly once per call, with true to show it and false
    /// otherwise. In a timed demo it shows only when the timer has ended and the level is at or
    /// beyond the unlocked index; in other demos it shows when the level passes MaxLevel or this
    /// gallery is excluded from the demo; outside demo mode it is always false.
    /// </summary>
    public void CheckIfShouldShowEndOfDemoPopup(int levelIndex)
    {
        if (_globalGameSettings.IsHomeDemoMode)
        {
            GlobalDemoSettings demoSettings = SingletonScriptableObject<GlobalDemoSettings>.Instance;

            if (_globalGameSettings.IsTimedDemo)
            {
                if (GameManager.instance.GetTBYBTimer(GalleryType.BoogieWoogie).ended && levelIndex >= UnlockedLevelIndex)
                {
                    SingletonScriptableObject<AtomEventRequesterSingleton>.Instance.RaiseRequestEndOfDemoPopupEvent(true);
                }
                else
                {
                    SingletonScriptableObject<AtomEventRequesterSingleton>.Instance.RaiseRequestEndOfDemoPopupEvent(false);
                }
            }
            else if (demoSettings.BWDemoSettings.MaxLevel < levelIndex ||
                     demoSettings.GallerysNotAvailableInDemo.Contains(GalleryType.BoogieWoogie))
            {
                SingletonScriptableObject<AtomEventRequesterSingleton>.Instance.RaiseRequestEndOfDemoPopupEvent(true);
            }
            else
            {
                SingletonScriptableObject<AtomEventRequesterSingleton>.Instance.RaiseRequestEndOfDemoPopupEvent(false);
            }
        }
        else
        {
            SingletonScriptableObject<AtomEventRequesterSingleton>.Instance.RaiseRequestEndOfDemoPopupEvent(false);
        }
    }

    private void GameCompleted()
    {
        _onGameCompleted?.Invoke();
    }

    [SerializeField] private UnityEvent _onGameCompleted;

    /// <summary>
    /// Async void, so callers cannot await it and exceptions are not returned to them; the level
    /// build, HUD and tutorial run after the optional tween-in finishes.
    /// </summary>
    public async void CreateAndShowLevel(int levelIndex, bool tweenIn)
    {
        //important, else paintnew gameplay getsdirty
        _puzzle.Clear();

        if (tweenIn)
        {
            //place frame outside of screen
            SetPaintingOutsideScreen();
            await TweenInPaintingAsync();
            //wait for 200 milliseconds because other wise it gets stuck
            await WebGLDelay.Delay(200);
        }

        await CreateLevel(levelIndex);
        puzzleHudRoot.ShowHud(true);

        // The finger-tap tutorial object is shown only on the first level; this needs
        // _onFingerTapTutorialLevel1 to be assigned, unlike Awake, which checks for null.
        if (levelIndex == 0)
            _onFingerTapTutorialLevel1.SetActive(true);
        else
            _onFingerTapTutorialLevel1.SetActive(false);

        StartLevel();
    }

    /// <summary>
    /// Moves the painting one full screen width plus its own width to the right. With orthographic
    /// size 5 and a 16:9 aspect the width is 17.78, so with paintingVisualWidth 6 the painting sits
    /// at x 23.78.
    /// </summary>
    private void SetPaintingOutsideScreen()
    {
        float screenHorWidth = Camera.main.orthographicSize * Camera.main.aspect * 2;
        Vector3 posOusideScreen = Vector3.right * (screenHorWidth + paintingVisualWidth);
        puzzle.transform.position = posOusideScreen;
    }

    /// <summary>
    /// Prepares manager state for a level and then awaits the painting's own build with the
    /// resulting details and seed.
    /// </summary>
    public async Task CreateLevel(int levelIndex)
    {
        //hide nextlevelbutton
        _goToNextLevelButton.SetActiveCheckCanvasDisplay(false);

        //hide modalbutton
        _modalPlayRestartPulsateBtn.SetActiveCheckCanvasDisplay(false);

        _levelStartTime = Time.time;
        _currentLevelIndex.Value = levelIndex;
        // With game seed 1000 and level 3 the seed is 1003; FillDetailsForLevel, called next, can
        // replace it with the level's SeedOverwrite.
        _seed = _gameSeed + levelIndex;
        _hintGOs.DestroyGameObjectsAndClear();
        _currentHintIndex = 0;


        FillDetailsForLevel(out BwDetails nextLevelDetails, levelIndex);
        // Emptying the cache forces GetCrossingMaterial to build new materials, so crossings pick
        // up the new level's palette.
        CrossingMaterials.Clear();

        await _puzzle.CreateLevel(levelIndex, nextLevelDetails, _seed);
    }

    /// <summary>
    /// Builds a fresh BwDetails from the level entry, so later edits such as the palette change
    /// here apply to the copy and not to the stored level data.
    /// </summary>
    private void FillDetailsForLevel(out BwDetails details, int levelIndex)
    {
        details = new BwDetails();

        BwDetails levelData = _levelData.levels[levelIndex];
        details.CopyFrom(levelData); //initial copy of levelData

        //if seed is overwritten in level data, do so next
        if (details.SeedOverwrite != -1) _seed = details.SeedOverwrite;

        //if there is an overrideColorpaletteAction in the CustomData -> update ColorPalette in details
        if (details.CustomData.Exists(x => x.GetType() == typeof(OverwriteColorPaletteAction)))
        {
            var overwriteColorPaletteAction = (OverwriteColorPaletteAction)details.CustomData.Find(x => x.GetType() == typeof(OverwriteColorPaletteAction));
            details.ColorPalette = overwriteColorPaletteAction.ColorPalette;
        }
        else
        {
            details.ColorPalette = _defaultColorPalette; //non default colorpalettes should be defined inj the CustomData list of each leveldetail 
        }
        _currentLevelDetails = details;

    }

    private void StartLevel()
    {
        onLevelGameplayStart?.Invoke(_currentLevelIndex.Value);
        StartCoroutine(StartLevelCoroutine());
    }

    /// <summary>
    /// Waits a tenth of a second, then raises the unlocked index to the current level if it is
    /// higher; it never lowers it.
    /// </summary>
    IEnumerator StartLevelCoroutine()
    {
        yield return new WaitForSeconds(0.1f);

        if (_currentLevelIndex.Value > _unlockedLevelIndex.Value)
        {
            _unlockedLevelIndex.Value = _currentLevelIndex.Value;
        }
    }

    private Coroutine TakePaintingSnapshotStartCoroutine(int levelIndex)
    {
        return StartCoroutine(_progressionManager.TakePaintingSnapshotCoroutine(levelIndex, 0));
    }

    private void SolveCurrentLevel()
    {
        _puzzle.Debug_Solve();
    }

    public void PuzzleSolved_UE()
    {
        StartCoroutine(PuzzleSolved());
    }

    /// <summary>
    /// Order matters: listeners are told first, the snapshot coroutine is awaited while the
    /// painting is still in place, and only then is it tweened out. A level tagged with
    /// SkipTweenOutAndInEndOfLevel skips the tween-out, and the same flag is passed on so the next
    /// level also skips its tween-in.
    /// </summary>
    private IEnumerator PuzzleSolved()
    {
        onPuzzleSolved?.Invoke(_currentLevelIndex.Value);
        OnPuzzleCompleteAnalyticsEvents();
        yield return TakePaintingSnapshotStartCoroutine(_currentLevelIndex.Value);

        _puzzle.EnableStoryCam(false);

        bool shouldTween = !_levelData.levels[_currentLevelIndex.Value].CustomData.Exists(
            x => x.GetType() == typeof(SkipTweenOutAndInEndOfLevel));

        if (shouldTween)
            yield return TweenOutPainting();

        List<CommandSO> postLevelCommands = _levelData.levels[_currentLevelIndex.Value].PostLevelCommands;

        if (postLevelCommands != null && postLevelCommands.Count > 0 && !SingletonScriptableObject<BWDebugSettings>.Instance.SkipPostLevelCommands)
        {
            foreach (CommandSO commandSO in postLevelCommands)
            {
                CommandDataDrivenExecuter.instance.AddCommand(commandSO);
            }

            // As in GoToLevel, advancing is queued as a final command behind the post-level
            // commands.
            ActionCommandSO cmdNextLevel = ScriptableObject.CreateInstance<ActionCommandSO>();
            cmdNextLevel.SetAction(() => GoToNextLevel(shouldTween));
            CommandDataDrivenExecuter.instance.AddCommand(cmdNextLevel);
        }
        else
            GoToNextLevel(shouldTween);
    }

    /// <summary>
    /// Slides the painting one screen width to the left with the out sound; the null check lets the
    /// coroutine finish without waiting if no tween was created.
    /// </summary>
    private IEnumerator TweenOutPainting()
    {
        float screenHorWidth = Camera.main.orthographicSize * Camera.main.aspect * 2;
        Tweener moveTween = puzzle.transform.DOMoveX(-screenHorWidth, moveInOutScreenDuration).SetEase(Ease.OutSine);
        FMODUnity.RuntimeManager.PlayOneShot(tweenOutSfx, transform.position);
        yield return moveTween != null ? moveTween.WaitForCompletion() : null;
    }

    private IEnumerator TweenInPainting()
    {
        yield return new WaitForSeconds(tweenInNextLevelDelay);
        Tweener moveTween = puzzle.transform.DOMoveX(0f, moveInOutScreenDuration).SetEase(Ease.OutSine);
        FMODUnity.RuntimeManager.PlayOneShot(tweenInSfx, transform.position);
        yield return moveTween != null ? moveTween.WaitForCompletion() : null;
    }

    /// <summary>
    /// Task version of the tween-in used by CreateAndShowLevel: waits the delay converted to
    /// milliseconds, then awaits the move to x = 0.
    /// </summary>
    private async Task TweenInPaintingAsync()
    {
        await WebGLDelay.Delay((int)(tweenInNextLevelDelay * 1000f));
        Tweener moveTween = puzzle.transform.DOMoveX(0f, moveInOutScreenDuration).SetEase(Ease.OutSine);
        FMODUnity.RuntimeManager.PlayOneShot(tweenInSfx, transform.position);
        await moveTween.AsyncWaitForCompletion();
    }

    /// <summary>
    /// Starts the solved buffer only when the puzzle is already solved, fading out every snake
    /// meanwhile. With the default 1.2 seconds and a tailed snake the wait is 1.2 × 1.7 = 2.04
    /// seconds before Update checks again.
    /// </summary>
    public void CheckIfPuzzleSolvedAndStartTimer()
    {
        if (_puzzle.CheckIfPuzzleSolved())
        {
            _puzzleSolvedTimer = _puzzleSolvedBufferTime;
            if (_puzzle.SnakeHasTail())
                _puzzleSolvedTimer *= 1.7f;

            foreach (AiPath snake in _puzzle.mSnakes.Values)
            {
                snake.FadeOut(SingletonScriptableObject<BWVisualSettings>.Instance.FadeOutDurOnPuzzleSolved, true);
            }
        }
    }

    public void CheckIfPuzzleSolvedAndPlayStoryCutscene()
    {
        CheckIfPuzzleSolvedAndPlayStoryCutsceneAsync();
    }

    /// <summary>
    /// Replaces the timed level-complete path with a story sequence: snakes fade, the HUD and hints
    /// are removed, the story camera is turned on, and the next-level button appears once the text
    /// has been shown.
    /// </summary>
    private async void CheckIfPuzzleSolvedAndPlayStoryCutsceneAsync()
    {
        if (_puzzle.CheckIfPuzzleSolved())
        {
            foreach (AiPath snake in _puzzle.mSnakes.Values)
            {
                snake.FadeOut(SingletonScriptableObject<BWVisualSettings>.Instance.FadeOutDurOnPuzzleSolved, true);
            }

            puzzleHudRoot.ShowHud(false);
            _hintGOs.DestroyGameObjectsAndClear();
            _puzzle.EnableStoryCam(true);
            // Any exception from the story text is swallowed, so the next-level button is still
            // shown and the player can continue.
            try
            {
                await _puzzle.GenerateAndShowStoryText();
            }
            catch
            {
            }

            _goToNextLevelButton.SetActiveCheckCanvasDisplay(true);
        }
    }

    /// <summary>
    /// Debug overlays drawn with immediate-mode GUI, each switched on by its own debug setting.
    /// </summary>
    private void OnGUI()
    {
        if (_debugSettings.ShowRectIndices)
        {
            GUIStyle style = new GUIStyle();
            style.fontSize = 20;
            int rectCount = _puzzle.Rects.Count;
            for (int i = 0; i < rectCount; i++)
            {
                Vector3 screenPos = Camera.main.WorldToScreenPoint(_puzzle.GetRectWorldSpaceCenterForIndex(i));
                // GUI coordinates start at the top while screen coordinates start at the bottom,
                // so y is flipped with pixelHeight; half a line height is subtracted so the label
                // sits roughly centred on the point.
                GUI.Label(new Rect(screenPos.x - style.lineHeight * 0.5f, Camera.main.pixelHeight - screenPos.y - style.lineHeight * 0.5f, 100f, 100f), i.ToString(), style);
            }
        }

        if (_debugSettings.ShowCellCoords)
            _puzzle.DebugShowCellCoords();

        if (_debugSettings.ShowGridIndices)
            _puzzle.DebugShowGridIndices();

        if (_debugSettings.ShowEntrances)
        {
            GUIStyle style = new GUIStyle();
            style.fontSize = 20;
            List<Vector2Int> entrances = _puzzle.GetEntrances();
            for (int i = 0; i < entrances.Count; i++)
            {
                Vector3 screenPos = Camera.main.WorldToScreenPoint(_puzzle.GetWorldPosForGridPos(entrances[i].x, entrances[i].y));
                GUI.Label(new Rect(screenPos.x - style.lineHeight * 0.5f, Camera.main.pixelHeight - screenPos.y - style.lineHeight * 0.5f, 100f, 100f), "e" + i.ToString(), style);
            }
        }

        if (_debugSettings.ShowLevelIndex)
        {
            GUIStyle style = new GUIStyle();
            style.fontSize = 20;
            GUI.Label(new Rect(Camera.main.pixelWidth - 200, style.lineHeight, 100f, 100f), CurrentLevelIndex.ToString(), style);
        }

        if (_debugSettings.showGridStates != GridType.None)
            _puzzle.DebugShowGridState(_debugSettings.showGridStates);
    }

    /// <summary>
    /// Lists the names of the flags set in a packed state value, skipping the two mask members.
    /// Every name is followed by a comma, including the last, and no matching flag gives "()".
    /// </summary>
    public string PrintTileStateArray(int tilestates)
    {
        string result = "(";
        foreach (MITEVEX.TileState tileState in Enum.GetValues(typeof(MITEVEX.TileState)))
        {
            if (tileState != MITEVEX.TileState.ColoredTileMask && tileState != MITEVEX.TileState.ObstacleTileMask && BWPaintingModel.IsState(tilestates, tileState))
                result = result + Enum.GetName(typeof(MITEVEX.TileState), tileState) + ",";
        }
        result += ")";
        return result;
    }

    public GalleryType GetGalleryType()
    {
        return GalleryType.BoogieWoogie;
    }

    public string GetStoryTermFromStoryEnum(StoryBoogieWoogie story)
    {
        return "";
    }

    /// <summary>
    /// WorldAxisAdd adds the angle to the current rotation, so two calls with 90 end up at 180
    /// degrees rather than 90.
    /// </summary>
    public void RotatePainting(float degrees)
    {
        puzzle.transform.DORotate(new Vector3(0f, 0f, degrees), BoogieWoogieManager.instance.rotatePaintingDuration, RotateMode.WorldAxisAdd);
    }

    /// <summary>
    /// The save path is set on ES3's default settings before writing, so every following save call
    /// goes to this gallery's file.
    /// </summary>
    public void Save()
    {
        ES3Settings.defaultSettings.path = GameManager.instance.GetSavePath(GalleryType.BoogieWoogie, false, false);
        ES3.Save<int>(SaveLoadKeys.BoogieWoogie.GameSeed, _gameSeed);
        ES3.Save<int>(SaveLoadKeys.BoogieWoogie.CurrentLevelIndex, _currentLevelIndex.Value);
        ES3.Save<int>(SaveLoadKeys.BoogieWoogie.UnlockedLevelIndex, _unlockedLevelIndex.Value);
        ES3.Save<List<PaintingData>>(SaveLoadKeys.BoogieWoogie.PaintingData, paintingData);
        _progressionManager.Save();
    }

    /// <summary>
    /// An unlocked index of -1, which is also the value when none was saved, starts a new gallery
    /// instead of loading the rest.
    /// </summary>
    public void Load()
    {
        ES3Settings.defaultSettings.path = GameManager.instance.GetSavePath(GalleryType.BoogieWoogie, false, false);
        _unlockedLevelIndex.Value = ES3.Load<int>(SaveLoadKeys.BoogieWoogie.UnlockedLevelIndex, -1);
        // For save version 1, indices of 18 and above are shifted down by two, so a stored 20
        // loads as 18; the current index below gets the same treatment.
        if (GameManager.instance.CurrentSaveVersion == 1 && _unlockedLevelIndex.Value >= 18)
            _unlockedLevelIndex.Value -= 2;

        if (_unlockedLevelIndex.Value == -1)
        {
            RestartGallery();
            return;
        }

        _gameSeed = ES3.Load<int>(SaveLoadKeys.BoogieWoogie.GameSeed, DateTime.Now.Second);
        _currentLevelIndex.Value = ES3.Load<int>(SaveLoadKeys.BoogieWoogie.CurrentLevelIndex, 0);
        if (GameManager.instance.CurrentSaveVersion == 1 && _currentLevelIndex.Value >= 18)
            _currentLevelIndex.Value -= 2;

        paintingData = ES3.Load<List<PaintingData>>(SaveLoadKeys.BoogieWoogie.PaintingData);
        // Pads the painting list with empty entries so it has at least one entry per level, even
        // if the saved list is shorter.
        for (int i = paintingData.Count; i < NrOfLevels; i++)
            paintingData.Add(new PaintingData());

        _progressionManager.Load();
        GoToLevel(_currentLevelIndex.Value);
    }

    public void DisableExecuteButtonsAndPulsateResetButton()
    {
        _puzzle.HideEntranceButtonsAnimated();
        _restartLevelBtn.PlayNoticeMeAnimation();
    }

    public void ResetLevelWithNewSeedIfPuzzleIsNotSolved()
    {
        if (!_puzzle.CheckIfPuzzleSolved())
            ResetLevelWithNewSeed();
    }

    /// <summary>
    /// A new time-based game seed makes CreateLevel derive a different seed for this and every
    /// later level.
    /// </summary>
    private void ResetLevelWithNewSeed()
    {
        _seed = _gameSeed = (int)DateTimeHelpers.ConvertToUnixTimestamp(DateTime.Now);
        ResetLevel();
    }

    public void ShowTapToContinueTutorial(Transform pos)
    {
        GameManager.instance.ShowTapToContinueTutorial(pos.position, null, false);
    }

    /// <summary>
    /// Completes levels from the current one up to the given index with tweens and generation
    /// turned off, then restores the three cached settings. StartCoroutine runs CompleteLevel up to
    /// its first yield at once, so _takingsSnapshots is already true when WaitWhile first checks
    /// it; the cancel request is checked after each level.
    /// </summary>
    private IEnumerator DebugFastForwardGame(int completeTilleLevelIndex)
    {
        float cachedMoveInOutScreenDuration = moveInOutScreenDuration;
        float cachedTweenInNextLevelDelay = tweenInNextLevelDelay;
        bool skipLevelGenerationCached = SingletonScriptableObject<BWDebugSettings>.Instance.SkipLevelGeneration;

        moveInOutScreenDuration = 0f;
        tweenInNextLevelDelay = 0f;
        SingletonScriptableObject<BWDebugSettings>.Instance.SkipLevelGeneration = true;
        _requestCancelDebugFastForward = false;

        for (int i = _currentLevelIndex.Value; i <= completeTilleLevelIndex; i++)
        {
            StartCoroutine(CompleteLevel(i));
            yield return new WaitWhile(() => _takingsSnapshots);
            if (_requestCancelDebugFastForward)
                break;
        }

        _requestCancelDebugFastForward = false;
        SingletonScriptableObject<BWDebugSettings>.Instance.SkipLevelGeneration = skipLevelGenerationCached;
        moveInOutScreenDuration = cachedMoveInOutScreenDuration;
        tweenInNextLevelDelay = cachedTweenInNextLevelDelay;
    }

    /// <summary>
    /// Loads and solves the level, waits for its snapshot and the configured real-time delay, then
    /// clears the flag that DebugFastForwardGame waits on.
    /// </summary>
    private IEnumerator CompleteLevel(int index)
    {
        _takingsSnapshots = true;
        GoToLevel(index);
        SolveCurrentLevel();
        yield return TakePaintingSnapshotStartCoroutine(index);
        yield return new WaitForSecondsRealtime(_debugSettings.delayGameAutoComplete);
        _takingsSnapshots = false;
    }

    public List<PaintingData> GetGalleryPaintingList()
    {
        return paintingData;
    }

    public int GetMaxUncoveredPaintingIndex()
    {
        return _unlockedLevelIndex.Value;
    }

    public void RequestReset()
    {
        // CreateLevel derives the seed from the game seed again, so the lowered seed is not used
        // and the rebuilt level is the same painting.
        _seed--;
        ResetLevel();
    }

    /// <summary>
    /// The flag is restored as soon as ResetLevel returns, which can be before the awaited level
    /// build it starts has finished.
    /// </summary>
    public void RequestResetWithoutLevelGeneration()
    {
        bool skipLevelGenerationCached = _debugSettings.SkipLevelGeneration;
        _debugSettings.SkipLevelGeneration = true;
        ResetLevel();
        _debugSettings.SkipLevelGeneration = skipLevelGenerationCached;
    }

    /// <summary>
    /// Counts only undos the painting accepted; from the third accepted undo in a level the hint
    /// button is shown.
    /// </summary>
    public void RequestUndoMove()
    {
        if (_puzzle.RequestUndoMove())
        {
            _undoRequestCounter++;
            if (_undoRequestCounter > 2)
                HintBtn.SetActive(true);
        }
    }

    public void ToggleOverlays(bool newValue)
    {
        SingletonScriptableObject<BWGameSettings>.Instance.ShowCrossingOverlays = newValue;
        _puzzle.OnOverlaysToggled();
    }

    /// <summary>
    /// Reveals hints in order from index 0 until the level's number of targets is reached, then
    /// only logs; needs a level to have been created so the details exist.
    /// </summary>
    public void ShowNextHint()
    {
        if (_currentHintIndex >= _currentLevelDetails.nrOfTargets)
        {
            Debug.Log("No more hints left");
            return;
        }

        GameObject hintGO = _puzzle.ShowHint(_currentHintIndex);
        _hintGOs.Add(hintGO);
        _currentHintIndex++;
    }

    /// <summary>
    /// Applies the new color-blind setting to every cached crossing material; materials created
    /// later get it in GetCrossingMaterial.
    /// </summary>
    public void OnColorBlindModeChanged(bool newValue)
    {
        foreach (KeyValuePair<MITEVEX.TileState, Material> crossingMaterial in _crossingMaterials)
        {
            SetColorBlindShaderVars(crossingMaterial.Key, crossingMaterial.Value);
        }
    }

    /// <summary>
    /// The flag checks are tried in order and the first match wins, so a state matching more than
    /// one branch takes the earlier one. States matching neither of the last two flags fall to an
    /// error log with plain hatching, while those matching one of them keep their current shader
    /// values. With the mode off both hatch flags are cleared and the angle is left as it was.
    /// </summary>
    public void SetColorBlindShaderVars(MITEVEX.TileState tilestate, Material newMaterial)
    {
        if (_globalGameSettings.ColorBlindModeEnabled.Value)
        {
            if (BWPaintingModel.IsState((int)tilestate, 32))
            {
                newMaterial.SetFloat("_Angle", 1f);
                newMaterial.SetFloat("_EnableHatch", 1f);
                newMaterial.SetFloat("_EnableMirrorHatch", 0f);
            }
            else if (BWPaintingModel.IsState((int)tilestate, 131592))
            {
                newMaterial.SetFloat("_Angle", 1f);
                newMaterial.SetFloat("_EnableHatch", 1f);
                newMaterial.SetFloat("_EnableMirrorHatch", 1f);
            }
            else if (BWPaintingModel.IsState((int)tilestate, 16))
            {
                newMaterial.SetFloat("_Angle", -1f);
                newMaterial.SetFloat("_EnableHatch", 1f);
                newMaterial.SetFloat("_EnableMirrorHatch", 0f);
            }
            else if (!BWPaintingModel.IsState((int)tilestate, 128) && !BWPaintingModel.IsState((int)tilestate, 256))
            {
                Debug.LogError("[BoogieWoogieManager::SetColorBlindShaderVars] Add support for " + tilestate.ToString());
                newMaterial.SetFloat("_EnableHatch", 1f);
                newMaterial.SetFloat("_EnableMirrorHatch", 0f);
            }
        }
        else
        {
            newMaterial.SetFloat("_EnableHatch", 0f);
            newMaterial.SetFloat("_EnableMirrorHatch", 0f);
        }
    }

    /// <summary>
    /// Returns one shared material per crossing state. On a cache miss it copies
    /// DefaultCrossingMaterial and colours it from the given palette; on a hit the palette argument
    /// is ignored. The color-blind values are reapplied on every call.
    /// </summary>
    public Material GetCrossingMaterial(MITEVEX.TileState crossingState, BWColorPalette colorPalette)
    {
        Material crossingMaterial;
        if (CrossingMaterials.Contains(crossingState))
        {
            crossingMaterial = CrossingMaterials[crossingState];
        }
        else
        {
            crossingMaterial = new Material(DefaultCrossingMaterial);
            CrossingMaterials.Add(crossingState, crossingMaterial);
            Color tileColor = colorPalette.TileColors[crossingState].Value;
            crossingMaterial.color = tileColor;
        }

        SetColorBlindShaderVars(crossingState, crossingMaterial);
        return crossingMaterial;
    }

    public void CancelDebugFastForward()
    {
        _requestCancelDebugFastForward = true;
    }

    public void StartPulsatingRestartAndUndoBtn()
    {
        _restartLevelBtn.Pulsate(true);
        _undoLevelBtn.Pulsate(true);
    }

    /// <summary>
    /// A request to turn the hand cursor off is ignored while a gamepad is the active device;
    /// turning it on always goes through.
    /// </summary>
    public void OnHandCursorEnabledChanged(bool newValue)
    {
        if (!newValue && MonoSingleton<InputSystemDeviceChangedListenerLegacy>.instance.IsGamepad)
            return;

        EnableHandCursor(newValue);
    }

    /// <summary>
    /// Shows the software cursor and hides the system one, or the reverse, so only one is visible
    /// at a time.
    /// </summary>
    private void EnableHandCursor(bool newValue)
    {
        _customCursorExists = newValue;
        _cursor?.SetActive(newValue);
        Cursor.visible = !_customCursorExists;
    }
}
