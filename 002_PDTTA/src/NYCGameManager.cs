/*
 * Drives the New York City gallery: it starts and restores a playthrough, moves between puzzle
 * levels, detects completion and hands off to poems, snapshots and the next level. Level content
 * is never built here; GoToLevel raises Atom int events that ask for grids, then reads the
 * resulting models and views back from _levelsRuntimeData to hide, redraw, position the player and
 * drive the camera manager. Progress lives in the shared _gameProgressionData asset, which Save
 * and Load copy to and from ES3 keys under the gallery's save path. Update runs the optional hand
 * cursor each frame and, when keyboard debug is enabled, the debug shortcuts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Cinemachine;
using DataDriven;
using DevLocker.Utils;
using FMOD.Studio;
using FMODUnity;
using NYCity;
using Sirenix.Serialization;
using BrilaNex.Core;
using BrilaNex.Core.Singleton;
using UnityAtoms.BaseAtoms;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.Serialization;
using Object = UnityEngine.Object;


public class NYCGameManager : MonoBehaviour, IGame
{
    #region Audio

    [Header("Audio")]
    private string CityAmbience = "{24c8ac5f-6540-4d15-ab67-740efa715271}";

    /// <summary>
    /// Static so other code can reach the ambience instance; it is only assigned when
    /// InitializeAudio runs.
    /// </summary>
    public static EventInstance CityAmbInst;

    #endregion

    #region Serialized Fields

    [SerializeField] private NYCityLevelData _levelGenerationData;
    [SerializeField] private NYCGameProgressionData _gameProgressionData;

    /// <summary>
    /// Raised by RestartGallery before the first level generation request, so listeners can reset
    /// for a fresh game.
    /// </summary>
    [SerializeField] private VoidEvent OnNewGameStarted; 
    /// <summary>
    /// The int payload is a level index; GoToLevel raises this for the target level and, on
    /// follow-cam levels, its neighbours.
    /// </summary>
    [SerializeField] private IntEvent OnLevelGenerateRequested;
    /// <summary>
    /// Same payload as OnLevelGenerateRequested, but used whenever a caller passes forceRegenerate.
    /// </summary>
    [SerializeField] private IntEvent OnLevelForceRegenerateRequested;
    [SerializeField] private UnityEvent OnGameCompleted;
    [SerializeField] private NYCPlayer _player;
    [SerializeField] private GameObject _playerPrefab;
    [SerializeField] private IntVariable _pickupsRemainingCount;
    [FormerlySerializedAs("_nycCameraManager")] [SerializeField] private NYCCameraManager _camManager;
    [FormerlySerializedAs("_progressionMenuManager")] [SerializeField] private NYCProgressionManager _progressionManager;
    /// <summary>
    /// Passed to the progression manager's transpose coroutine from the Y debug key, together with
    /// the step size below.
    /// </summary>
    [SerializeField] private float _transposeAnimationStepDuration = 0.5f;
    [SerializeField] private int _transposeAnimationStepSize = 4;
    /// <summary>
    /// Only flipped by ToggleShowSolution; nothing shown here reads it.
    /// </summary>
    private bool _showSolution;
    /// <summary>
    /// Holds the running player transition so a new one can stop it first.
    /// </summary>
    private Coroutine _playerCoroutine;
    private Coroutine _transposeCoroutine;

    [SerializeField] private GlobalGameSettings _globalGameSettings;
    [SerializeField] private NYCDebugSettings _debugSettings;
    [SerializeField] private NYCLevelsRuntimeData _levelsRuntimeData;

    #endregion

    #region Poem

    /// <summary>
    /// Debug autoplay coroutine; GoToLevel stops it on every level change, since it caches one
    /// level's grid and exit.
    /// </summary>
    private Coroutine _autoPlayCoroutine;
    [SerializeField, Header("Poem")] private NYCPoemOverlay _nycPoemOverlay;
   [SerializeField] private Canvas _poemOverlayCanvas;

    #endregion

    #region Cursor

    [SerializeField, Header("Cursor")] private GameObject _cursor;
    /// <summary>
    /// True while the custom hand cursor replaces the system cursor; gates all cursor work in
    /// Update.
    /// </summary>
    private bool _customCursorExists;
    private Vector2 _currentMousePos;
    /// <summary>
    /// Seconds the mouse must stay still before the custom cursor object is hidden.
    /// </summary>
    private float _timeBeforeCursorHide = 3;
    /// <summary>
    /// Countdown for hiding the cursor: 0 means idle, a positive value is counting down, and -1
    /// means already hidden until the mouse moves again.
    /// </summary>
    private float _timer;
    private Camera _uiCamera;


    #endregion
    
    #region IGame Properties

    /// <summary>
    /// Level count comes from the generation data, so every index check against the last level uses
    /// this list.
    /// </summary>
    public int NrOfLevels => _levelGenerationData.levels.Count;
    public int GetUnlockedLevelIndex() { return _gameProgressionData.UnlockedLevelIndex; }
    public int GetMaxUncoveredPaintingIndex() { return _gameProgressionData.UnlockedLevelIndex; }

    public int GameSeed
    {
        get => _gameProgressionData.GameSeed;
        set => _gameProgressionData.GameSeed = value;
    }

    public NYCGameProgressionData GameProgressionData
    {
        get => _gameProgressionData;
        set => _gameProgressionData = value;
    }

    public NYCityLevelData LevelGenerationData
    {
        get => _levelGenerationData;
        set => _levelGenerationData = value;
    }

    #endregion
    
    #region Unity MonoBehaviour  

    /// <summary>
    /// Registers this as the active mini game and applies the saved hand-cursor setting before
    /// Start hides or shows the system cursor.
    /// </summary>
    private void Awake()
    {
        GameManager.instance.ActiveMiniGame = this;
        EnableHandCursor(SingletonScriptableObject<GlobalGameSettings>.Instance.HandCursorEnabled.Value);
        _uiCamera = GameObject.FindWithTag("UICamera").GetComponent<Camera>();
        GalleryMenuUI galleryMenuUI = GameManager.instance.UIWrapper.galleryMenuUI;
        if(galleryMenuUI != null)
        {
            // Listeners are removed again in OnDestroy; both must stay paired.
            galleryMenuUI.OnOpenStart.AddListener(OnGalleryMenuOpened);
            galleryMenuUI.OnCloseStart.AddListener(OnGalleryMenuClosed);
        }
    }

    /// <summary>
    /// Returns early when the GameManager instance is gone, so teardown does not reach into it.
    /// </summary>
    private void OnDestroy()
    {
        if (GameManager.InstanceIsNull)
        {
            return;
        }

        GalleryMenuUI galleryMenuUI = GameManager.instance.UIWrapper.galleryMenuUI;
        if (galleryMenuUI != null)
        {
            galleryMenuUI.OnOpenStart.RemoveListener(OnGalleryMenuOpened);
            galleryMenuUI.OnCloseStart.RemoveListener(OnGalleryMenuClosed);
        }
    }

    /// <summary>
    /// In a build the debug settings are always reset; in the editor only when ResetOnStart is set.
    /// </summary>
    private void Start()
    {
        if (!Application.isEditor || _debugSettings && _debugSettings.ResetOnStart)
        {
            _debugSettings.Reset();
        }

        Cursor.visible = !_customCursorExists;

        // Forces 2D physics to step in FixedUpdate.
        Physics2D.simulationMode = SimulationMode2D.FixedUpdate;

        InitializeAudio();
    }

    /// <summary>
    /// Resets the global pause and level parameters to 0 with the seek speed ignored, then starts
    /// the ambience and the shared music instance; GoToLevel later updates NYClevel per level.
    /// </summary>
    private void InitializeAudio()
    {
        RuntimeManager.StudioSystem.setParameterByName("FParam_Paused", 0, true);
        RuntimeManager.StudioSystem.setParameterByName("NYClevel", 0, true);
        CityAmbInst = RuntimeManager.CreateInstance(CityAmbience);
        CityAmbInst.start();
        Fmod_MusicPlayer.NYCmusicInst.start();
    }

    public int GetNiveau()
    {
        return 0;
    }
    
    public int GetNrOfNiveaus()
    {
        return 0;
    }

    public GalleryType GetGalleryType()
    {
        return GalleryType.NewYorkCity;
    }

    #endregion

    #region IGame Functions

    /// <summary>
    /// Starts a fresh playthrough: progression and runtime levels are wiped first so generation
    /// starts from an empty state, and the player is created before GoToLevel because placing it
    /// needs _player.
    /// </summary>
    public void RestartGallery()
    {
        _gameProgressionData.Reset();
        _progressionManager.RestartGallery();

        _levelsRuntimeData.LevelModels.Clear();
        _levelsRuntimeData.LevelViews.DestroyGameObjectsAndClear();
        // The new seed is the current Unix timestamp truncated to int, so each restart generates
        // different levels.
        _gameProgressionData.GameSeed = (int)DateTimeHelpers.ConvertToUnixTimestamp(DateTime.Now);
        OnNewGameStarted?.Raise();
        OnLevelGenerateRequested?.Raise(0);
        CreatePlayer();

        if (_debugSettings != null && _debugSettings.OverwriteStartLevelIndex)
        {
            GoToLevel(_debugSettings.StartLevelIndex, false);
        }
        else
        {
            // In home demo mode the run starts at the demo's minimum level, floored at 0; for
            // example a MinLevel of 4 starts at level 4, and -1 starts at 0.
            int startLevel = _globalGameSettings.IsHomeDemoMode ? Math.Max(0, SingletonScriptableObject<GlobalDemoSettings>.Instance.NYCDemogSettings.MinLevel) : 0;
            GoToLevel(startLevel, false);
        }
    }
    public void ToggleShowSolution()
    {
        _showSolution = !_showSolution;
    }

    /// <summary>
    /// The ES3 default path is set first so every key below is written into the NYC save file.
    /// </summary>
    public void Save()
    {
        // Set save path for NYC
        ES3Settings.defaultSettings.path = GameManager.instance.GetSavePath(GalleryType.NewYorkCity);

        ES3.Save(SaveLoadKeys.NewYorkCity.GameSeed, _gameProgressionData.GameSeed);
        ES3.Save(SaveLoadKeys.NewYorkCity.CurrentLevelIndex, _gameProgressionData.CurrentLevelIndex);
        ES3.Save(SaveLoadKeys.NewYorkCity.UnlockedLevelIndex, _gameProgressionData.UnlockedLevelIndex);
        ES3.Save(SaveLoadKeys.NewYorkCity.PaintingData, _gameProgressionData.paintingData);

        _progressionManager?.Save();
    }

    /// <summary>
    /// Restores saved progress; the path must be set before any ES3.Load call.
    /// </summary>
    public void Load()
    {
        // Set save path for NYC
        ES3Settings.defaultSettings.path = GameManager.instance.GetSavePath(GalleryType.NewYorkCity);

        // -1 is the default when no key exists and acts as the "no save" marker.
        _gameProgressionData.UnlockedLevelIndex =
            ES3.Load(SaveLoadKeys.NewYorkCity.UnlockedLevelIndex, -1);

        if (_gameProgressionData.UnlockedLevelIndex == -1)
        {
            // With no save, a brand new game is started instead of restoring.
            RestartGallery();
            return;
        }
        else
        {
            _levelsRuntimeData.LevelModels.Clear();
            _levelsRuntimeData.LevelViews.DestroyGameObjectsAndClear();

            // Falls back to the current second (0 to 59) when no seed was saved.
            _gameProgressionData.GameSeed =
                ES3.Load(SaveLoadKeys.NewYorkCity.GameSeed, DateTime.Now.Second);
            _gameProgressionData.CurrentLevelIndex =
                ES3.Load(SaveLoadKeys.NewYorkCity.CurrentLevelIndex, 0);

            _gameProgressionData.paintingData =
                ES3.Load<List<PaintingData>>(SaveLoadKeys.NewYorkCity.PaintingData);

            // Pads the painting list up to one entry per level, for example 3 saved entries with
            // 10 levels adds 7 empty PaintingData objects.
            for (int i = _gameProgressionData.paintingData.Count;
                 i < _levelGenerationData.levels.Count;
                 i++)
            {
                _gameProgressionData.paintingData.Add(new PaintingData());
            }

            _progressionManager?.Load();

            // Existing views were destroyed above; hiding here still runs before GoToLevel so only
            // the levels it shows end up active.
            HideAllLevels();

            GoToLevel(_gameProgressionData.CurrentLevelIndex, false);
        }
    }

    /// <summary>
    /// Picks a fresh timestamp seed and re-enters the current level without a transition;
    /// forceRegenerate selects which generation event is raised.
    /// </summary>
    public void RestartLevelWithNewSeed(bool forceRegenerate = false)
    {
        _gameProgressionData.GameSeed = (int)DateTimeHelpers.ConvertToUnixTimestamp(DateTime.Now);
        GoToLevel(_gameProgressionData.CurrentLevelIndex, forceRegenerate, false);
    }

    /// <summary>
    /// Switches the camera blend to a cut and forces regeneration of the chosen level without a
    /// transition.
    /// </summary>
    public void GoToLevelAndRegenerate(int levelIndex)
    {
        _camManager.SetDefaultBlend(CinemachineBlendDefinition.Style.Cut);
        _gameProgressionData.CurrentLevelIndex = levelIndex;
        GoToLevel(_gameProgressionData.CurrentLevelIndex, true, false);
    }

    /// <summary>
    /// The next index is captured before any commands are queued, so the deferred action uses the
    /// level that was current at completion.
    /// </summary>
    public void GoToNextLevel()
    {
        int nextlevelIndex = _gameProgressionData.CurrentLevelIndex + 1;
        List<CommandSO> postLevelCommands =
            _levelGenerationData.levels[_gameProgressionData.CurrentLevelIndex].PostLevelEvents;

        // Post-level commands run through the command executer unless the debug setting skips
        // them.
        if (postLevelCommands != null && postLevelCommands.Count > 0 &&
            !SingletonScriptableObject<NYCDebugSettings>.Instance.SkipPostLevelCommands)
        {
            foreach (CommandSO postLevelCommand in postLevelCommands)
            {
                CommandDataDrivenExecuter.instance.AddCommand(postLevelCommand);
            }

            // A runtime action command queued after the post-level commands performs the level
            // change, so the move happens once those commands are handled by the executer.
            ActionCommandSO levelEndCommand = ScriptableObject.CreateInstance<ActionCommandSO>();
            levelEndCommand.SetAction(() => { GoToLevel(nextlevelIndex, true); });
            CommandDataDrivenExecuter.instance.AddCommand(levelEndCommand);
        }
        else
        {
            GoToLevel(nextlevelIndex, true);
        }
    }

    /// <summary>
    /// The single-argument overload always enters without a transition and with a cut camera blend.
    /// </summary>
    public void GoToLevel(int levelIndex)
    {
        GoToLevelNoTransition(levelIndex);
    }
    
    public void GoToLevelNoTransition(int levelIndex)
    {
        _camManager.SetDefaultBlend(CinemachineBlendDefinition.Style.Cut);
        GoToLevel(levelIndex, false);
    }
    
    public void GoToLevel(int levelIndex, bool transition)
    {
        GoToLevel(levelIndex, false, transition);
    }

    public List<PaintingData> GetGalleryPaintingList()
    {
        return _gameProgressionData.paintingData;
    }

    /// <summary>
    /// Raises one request per index, choosing the forced or normal event for all of them.
    /// </summary>
    public void GenerateLevels(List<int> levelIndices, bool forceRegenerate = true)
    {
        for (int i = 0; i < levelIndices.Count; ++i)
        {
            if (forceRegenerate)
            {
                OnLevelForceRegenerateRequested?.Raise(levelIndices[i]);
            }
            else
            {
                OnLevelGenerateRequested?.Raise(levelIndices[i]);
            }
        }
    }

    /// <summary>
    /// Central level change: it records progress, requests generation, hides other levels, shows
    /// the target and its neighbours, then either snaps or animates the camera and player. Any
    /// index at or past the level count ends the game instead.
    /// </summary>
    public void GoToLevel(int levelIndex, bool forceRegenerate, bool transition)
    {
        if (levelIndex >= _levelGenerationData.levels.Count)
        {
            // GameCompleted disables input, waits two seconds and then invokes OnGameCompleted.
            StartCoroutine(GameCompleted());
            return;
        }

        // Set before ReturnPoolObjectsOnEnterLevel and SetPlayerPos, which both read
        // CurrentLevelIndex rather than the parameter.
        _gameProgressionData.CurrentLevelIndex = levelIndex;
        int clampedLevelIndex = levelIndex;
        RuntimeManager.StudioSystem.setParameterByName("NYClevel", clampedLevelIndex);

        _nycPoemOverlay.Hide();

        OnPuzzleStartAnalyticsEvents();

        _levelStartTime = Time.time;

        NYCLevelGrid.NYCGridDetails levelGrid = _levelGenerationData.levels[clampedLevelIndex];

        HideAllLevels();

        // The unlocked index only grows; revisiting an earlier level keeps the highest one
        // reached.
        if (clampedLevelIndex > _gameProgressionData.UnlockedLevelIndex)
        {
            _gameProgressionData.UnlockedLevelIndex = clampedLevelIndex;
        }

        if (_autoPlayCoroutine != null)
        {
            StopCoroutine(_autoPlayCoroutine);
            _autoPlayCoroutine = null;
        }

        // Follow-cam levels also request their neighbours; for example level 5 of 10 requests 4, 5
        // and 6, while level 0 requests only 0 and 1.
        if (forceRegenerate)
        {
            if (levelGrid.IsFollowCam() && clampedLevelIndex > 0)
            {
                OnLevelForceRegenerateRequested?.Raise(clampedLevelIndex - 1);
            }

            OnLevelForceRegenerateRequested?.Raise(clampedLevelIndex);

            if (levelGrid.IsFollowCam() && (clampedLevelIndex + 1) < _levelGenerationData.levels.Count)
            {
                OnLevelForceRegenerateRequested?.Raise(clampedLevelIndex + 1);
            }
        }
        else
        {
            if (levelGrid.IsFollowCam() && clampedLevelIndex > 0)
            {
                OnLevelGenerateRequested?.Raise(clampedLevelIndex - 1);
            }

            OnLevelGenerateRequested?.Raise(clampedLevelIndex);

            if (levelGrid.IsFollowCam() && (clampedLevelIndex + 1) < _levelGenerationData.levels.Count)
            {
                OnLevelGenerateRequested?.Raise(clampedLevelIndex + 1);
            }
        }

        // Runs after generation requests and before showing, so distant levels give back their
        // pooled objects first.
        ReturnPoolObjectsOnEnterLevel(clampedLevelIndex);

        // Redraw set: the target, the previous level when following or transitioning (not for
        // level 0), and the next level when following and it exists.
        List<int> redrawLevels = new List<int>() { clampedLevelIndex };

        if (levelGrid.IsFollowCam() || transition)
        {
            if (clampedLevelIndex > 0)
            {
                redrawLevels.Add(clampedLevelIndex - 1);
            }
        }

        if (levelGrid.IsFollowCam() && (clampedLevelIndex + 1) < _levelGenerationData.levels.Count)
        {
            redrawLevels.Add(clampedLevelIndex + 1);
        }

        ShowLevels(redrawLevels);

        // Presentation only runs in play mode; the state updates above also apply outside it.
        if (Application.isPlaying)
        {
            if (transition)
            {
                // Animated path: the coroutine moves camera then player and re-enables input
                // itself, while rain, night and distortion tween alongside.
                StartCoroutine(TransitionToLevel(clampedLevelIndex));
                _camManager.TweenInOutRain(levelGrid.IsRaining);
                _camManager.TweenInOutNight(levelGrid.IsNight);
                _camManager.TweenInOutDistortion(clampedLevelIndex);
            }
            else
            {
                // Snap path: input stays off while visited marks are cleared, the camera is cut to
                // the level and the player is placed, then turns back on.
                _gameProgressionData.PlayerInputEnabled = false;
                _levelsRuntimeData.GetGridForLevelIndex(clampedLevelIndex).ClearState(NYCTileState.PlayerVisited);
                _camManager.SetCamToLevel(clampedLevelIndex);
                SetPlayerPos();
                _gameProgressionData.PlayerInputEnabled = true;

                _camManager.SetRaining(levelGrid.IsRaining);
                _camManager.SetNight(levelGrid.IsNight);
                _camManager.SetDistortion(clampedLevelIndex);
                RefreshPickupRemainingCount();
            }
        }
        
        // Runs for both paths so the demo popup request is refreshed on every level entry.
        CheckIfShouldShowEndOfDemoPopup(clampedLevelIndex);
    }

    /// <summary>
    /// Always raises the popup request with true or false. Static, so it reads the singleton
    /// settings and progression assets rather than this instance's fields.
    /// </summary>
    public static void CheckIfShouldShowEndOfDemoPopup(int levelIndex)
    {
        if (SingletonScriptableObject<GlobalGameSettings>.Instance.IsHomeDemoMode)
        {
            if (SingletonScriptableObject<GlobalGameSettings>.Instance.IsTimedDemo)
            {
                // Timed demo: the popup shows once the gallery's try-before-you-buy timer has
                // ended and the level is at or beyond the unlocked index.
                if (GameManager.instance.GetTBYBTimer(GalleryType.NewYorkCity).ended &&
                    levelIndex >= SingletonScriptableObject<NYCGameProgressionData>.Instance.UnlockedLevelIndex)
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
                // Level-limited demo: the popup shows past the demo's MaxLevel, or whenever this
                // gallery is excluded from the demo; for example MaxLevel 3 shows it from level 4.
                if (SingletonScriptableObject<GlobalDemoSettings>.Instance.NYCDemogSettings.MaxLevel <
                    levelIndex ||
                    SingletonScriptableObject<GlobalDemoSettings>.Instance.GallerysNotAvailableInDemo.Contains(
                        GalleryType.NewYorkCity))
                {
                    SingletonScriptableObject<AtomEventRequesterSingleton>.Instance.RaiseRequestEndOfDemoPopupEvent(true);
                }
                else
                {
                    SingletonScriptableObject<AtomEventRequesterSingleton>.Instance.RaiseRequestEndOfDemoPopupEvent(false);
                }
            }
        }
        else
        {
            SingletonScriptableObject<AtomEventRequesterSingleton>.Instance.RaiseRequestEndOfDemoPopupEvent(false);
        }
    }

    private IEnumerator GameCompleted()
    {
        _gameProgressionData.PlayerInputEnabled = false;
        yield return new WaitForSeconds(2);
        OnGameCompleted?.Invoke();
    }

    /// <summary>
    /// Deactivates every level view whose index is not in exceptionList; a null list hides all of
    /// them, and null view entries are skipped.
    /// </summary>
    private void HideAllLevels(List<int> exceptionList = null)
    {
        List<NYCGridVisual> nycGridVisuals = _levelsRuntimeData.LevelViews;

        for (int i = 0; i < nycGridVisuals.Count; i++)
        {
            if (exceptionList == null || !exceptionList.Contains(i))
            {
                nycGridVisuals[i]?.gameObject.SetActive(false);
            }
        }
    }
    /// <summary>
    /// Each view is fully redrawn before activation; indices come from GoToLevel and are within the
    /// view list.
    /// </summary>
    private void ShowLevels(List<int> levelsToShow)
    {
        List<NYCGridVisual> nycGridVisuals = _levelsRuntimeData.LevelViews;

        foreach (int levelIndex in levelsToShow)
        {
            nycGridVisuals[levelIndex]?.RedrawCompletely();
            nycGridVisuals[levelIndex]?.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Reads CurrentLevelIndex, which GoToLevel has already set to the target, so the target and
    /// its two neighbours keep their pooled objects while every other level model returns them.
    /// </summary>
    private void ReturnPoolObjectsOnEnterLevel(int levelIndex)
    {
        int prevLevelIndex = _gameProgressionData.CurrentLevelIndex;

        for (int i = 0; i < _levelsRuntimeData.LevelModels.Count; i++)
        {
            NYCLevelGrid nycLevelGrid = _levelsRuntimeData.GetGridForLevelIndex(i);

            if (i == prevLevelIndex || i == prevLevelIndex - 1 || i == prevLevelIndex + 1)
            {
                continue;
            }

            nycLevelGrid?.VisualComponent.ReturnPoolObjects();
        }
    }

    /// <summary>
    /// Returns (-1, -1) when the grid is missing or has no pairs, otherwise the first pair.
    /// </summary>
    private Vector2Int GetEntranceExitPairForLevel(int levelIndex)
    {
        NYCLevelGrid grid = _levelsRuntimeData.GetGridForLevelIndex(levelIndex);

        if (grid == null)
        {
            return -Vector2Int.one;
        }

        if (grid.EntranceExitPairs.Count == 0)
        {
            Debug.LogError("[NYCGameManager::GetEntranceExitPair] No entrance/exit pair for grid??");
            return -Vector2Int.one;
        }

        return grid.EntranceExitPairs[0];
    }

    /// <summary>
    /// Camera transition finishes before the player moves; input stays disabled across both steps
    /// and the pickup count is refreshed once the player arrives.
    /// </summary>
    private IEnumerator TransitionToLevel(int levelIndex, bool forceMoveToEntrance = false)
    {
        _gameProgressionData.PlayerInputEnabled = false;

        yield return _camManager.TransitionToLevel(levelIndex);
        yield return StartCoroutine(TransitionPlayer());

        _gameProgressionData.PlayerInputEnabled = true;
        RefreshPickupRemainingCount();
    }

    /// <summary>
    /// Marks the entrance cell as visited and redraws it, then places the player one cell index
    /// past the entrance.
    /// </summary>
    private void SetPlayerPos()
    {
        int levelIndex = _gameProgressionData.CurrentLevelIndex;
        NYCLevelGrid grid = _levelsRuntimeData.GetGridForLevelIndex(_gameProgressionData.CurrentLevelIndex);

        Vector2Int playerCellCoord = grid.GetCellCoord(GetEntranceForLevel(levelIndex));

        NYCLevelGrid.SetState(
            ref grid[playerCellCoord.x, playerCellCoord.y].state, NYCTileState.PlayerVisited);

        grid.RedrawCell(playerCellCoord.x, playerCellCoord.y);
        _player.PlaceAtCell(grid, grid.GetCellCoord(GetPlayerStartPosForLevel(levelIndex)));
    }

    /// <summary>
    /// Moving forward or re-entering walks from the entrance to the start cell; moving back to an
    /// earlier level walks from the exit to the cell before it. Any previous player coroutine is
    /// stopped first.
    /// </summary>
    private IEnumerator TransitionPlayer()
    {
        _gameProgressionData.PlayerInputEnabled = false;
        if (_playerCoroutine != null) StopCoroutine(_playerCoroutine);
        int levelIndex = _gameProgressionData.CurrentLevelIndex;
        if (levelIndex >= _gameProgressionData.PreviousLevelIndex)
        {
            _playerCoroutine = StartCoroutine(_player.TransitionToAsync(
                _levelsRuntimeData.GetGridForLevelIndex(levelIndex),
                GetEntranceForLevel(levelIndex),
                GetPlayerStartPosForLevel(levelIndex)));

            yield return _playerCoroutine;
        }
        else
        {
            _playerCoroutine = StartCoroutine(_player.TransitionToAsync(
                _levelsRuntimeData.GetGridForLevelIndex(levelIndex),
                GetExitForLevel(levelIndex),
                GetPlayerEndPosForLevel(levelIndex)));

            yield return _playerCoroutine;
        }

        _gameProgressionData.PlayerInputEnabled = true;
    }

    /// <summary>
    /// Requests levels 0 up to levelIndex - 1, then transitions to the current level, which is not
    /// changed here.
    /// </summary>
    public void Debug_GenerateToLevelX(int levelIndex)
    {
        for (int i = 0; i < levelIndex; i++)
        {
            OnLevelGenerateRequested?.Raise(i);
        }

        CreatePlayer();
        StartCoroutine(TransitionToLevel(_gameProgressionData.CurrentLevelIndex));
    }

    /// <summary>
    /// Reuses the assigned player, then any NYCPlayer in the scene, and only instantiates the
    /// prefab under this object as a last resort.
    /// </summary>
    private void CreatePlayer()
    {
        if (_player == null)
        {
            _player = FindObjectOfType<NYCPlayer>();
        }

        if (_player == null)
        {
            GameObject player = Instantiate(_playerPrefab, transform, true);
            _player = player.GetOrAddComponent<NYCPlayer>();
        }
    }

    /// <summary>
    /// Returns -1 when the level has no grid, otherwise the grid's first entrance cell index.
    /// </summary>
    private int GetEntranceForLevel(int levelIndex)
    {
        NYCLevelGrid grid = _levelsRuntimeData.GetGridForLevelIndex(levelIndex);

        if (grid == null)
        {
            return -1;
        }

        return grid.GetEntrance(0);
    }

    /// <summary>
    /// The player starts one cell index after the entrance; for example entrance 20 gives 21, and a
    /// missing grid gives 0.
    /// </summary>
    private int GetPlayerStartPosForLevel(int levelIndex)
    {
        return GetEntranceForLevel(levelIndex) + 1;
    }

    private int GetExitForLevel(int levelIndex)
    {
        NYCLevelGrid grid = _levelsRuntimeData.GetGridForLevelIndex(levelIndex);

        if (grid == null)
        {
            return -1;
        }

        return grid.GetExit(0);
    }

    /// <summary>
    /// Mirror of the start position: one cell index before the exit, for example exit 35 gives 34.
    /// </summary>
    private int GetPlayerEndPosForLevel(int levelIndex)
    {
        return GetExitForLevel(levelIndex) - 1;
    }

    /// <summary>
    /// Completion needs the player on the exit cell and not on the entrance, so a level whose
    /// entrance and exit match (including both -1 without a grid) never completes here.
    /// </summary>
    public void CheckIfReachedGoal()
    {
        int entranceIndex = GetEntranceForLevel(_gameProgressionData.CurrentLevelIndex);
        int exitIndex = GetExitForLevel(_gameProgressionData.CurrentLevelIndex);

        if (_player.CurrentCellIndex != entranceIndex && _player.CurrentCellIndex == exitIndex)
        {
            StartCoroutine(LevelCompleted());
        }
    }

    private void GoToPreviousLevel(bool transition)
    {
        int nextlevelIndex = _gameProgressionData.CurrentLevelIndex - 1;
        GoToLevel(nextlevelIndex, false, transition);
    }

    /// <summary>
    /// Levels without words get their snapshot here; word levels take it when all letters are
    /// collected.
    /// </summary>
    private IEnumerator LevelCompleted()
    {
        OnPuzzleCompleteAnalyticsEvents();

        int completedLevelIndex = _gameProgressionData.CurrentLevelIndex;

        if (!_levelGenerationData.LevelHasWords(completedLevelIndex))
        {
            TakePaintingSnapshot(completedLevelIndex);
        }

        // Switches to an eased blend so the coming transition animates instead of cutting.
        _camManager.SetDefaultBlend(CinemachineBlendDefinition.Style.EaseInOut);

        // Poem
        if (ShouldShowPoemAtEndOfLevel(_gameProgressionData.CurrentLevelIndex))
        {
            // The overlay receives GoToNextLevel as its callback, so the level only advances after
            // the poem.
            _nycPoemOverlay.ShowPoem(_gameProgressionData.CurrentLevelIndex, GoToNextLevel);
        }
        else
        {
            GoToNextLevel();
        }
        yield return null;
    }

    private void OnPuzzleCompleteAnalyticsEvents()
    {
    }

    private void OnPuzzleStartAnalyticsEvents()
    {
    }

    /// <summary>
    /// True for odd levels from 3 upward: 3, 5, 7 and so on; levels 1 and 2 never show one.
    /// </summary>
    private bool ShouldShowPoemAtEndOfLevel(int levelIndex)
    {
        return levelIndex > 2 && levelIndex % 2 == 1;
    }

    public void Update()
    {
        // Reads pointer and button state from the event system's input module when one exists,
        // otherwise from legacy Input.
        BaseInputModule inputModule = EventSystem.current ? EventSystem.current.currentInputModule : null;
        BaseInput input = inputModule?.input;

        if (_customCursorExists)
        {
            Vector2 mousePosition = input != null ? input.mousePosition : Input.mousePosition;
            // The cursor object is placed in UI camera world space at the near clip plane so it
            // follows the screen pointer.
            Vector3 worldPos = _uiCamera.ScreenToWorldPoint(mousePosition);
            worldPos.z = _uiCamera.nearClipPlane;
            _cursor.transform.position = worldPos;

            if (input != null ? input.GetMouseButton(0) : Input.GetMouseButton(0))
            {
                // Shrinks to 80% while the left button is held, as press feedback.
                _cursor.transform.localScale = Vector3.one * 0.8f;
            }
            else
            {
                _cursor.transform.localScale = Vector3.one;
            }

            // Hide cursor after certain amount of seconds
            Vector2 mousePosInCurrentFrame = input != null ? input.mousePosition : Input.mousePosition;
            // Idle trace: a still mouse with the timer at 0 starts a 3 second countdown; reaching
            // 0 hides the cursor and parks the timer at -1, so it does not restart until movement
            // resets it to 0 and shows the cursor.
            if (mousePosInCurrentFrame == _currentMousePos)
            {
                if (_timer == 0)
                {
                    _timer = _timeBeforeCursorHide;
                }
            }
            else
            {
                _timer = 0;
                _cursor.SetActive(true);
            }

            if (_timer > 0)
            {
                _timer -= Time.deltaTime;

                if (_timer <= 0)
                {
                    _cursor.SetActive(false);
                    _timer = -1;
                }
            }

            // With a gamepad active the cursor stays hidden unless a menu or popup is on screen.
            if (InputSystemDeviceChangedListenerLegacy.instance.IsGamepad &&
                !GameManager.instance.IsMenuOpen() && !GameManager.instance.IsPopupVisible())
            {
                _cursor.SetActive(false);
            }

            _currentMousePos = mousePosInCurrentFrame;
        }

        // Debug keys are only read when keyboard debug is enabled in the global settings.
        if (_globalGameSettings.EnableKeyboardDebug)
        {
            HandleDebugInput();
        }
    }

    private void HandleDebugInput()
    {
        if (Input.GetKeyUp(KeyCode.Space))
        {
            // Shift+Space fakes full letter collection and teleports the player next to the exit;
            // plain Space completes the level outright.
            if (Input.GetKey(KeyCode.LeftShift))
            {
                OnAllLettersCollected();
                NYCLevelGrid grid = _levelsRuntimeData.GetGridForLevelIndex(_gameProgressionData.CurrentLevelIndex);
                _player.PlaceAtCell(grid, grid.GetCellCoord(GetPlayerEndPosForLevel(_gameProgressionData.CurrentLevelIndex)));
            }
            else
            {
                StartCoroutine(LevelCompleted());
            }
        }

        if (Input.GetKeyUp(KeyCode.Q) && Input.GetKey(KeyCode.LeftShift))
        {
            // Shift+Q and Shift+W change the stored index first, then transition to it.
            GoToLevel(--_gameProgressionData.CurrentLevelIndex, true);
        }

        if (Input.GetKeyUp(KeyCode.W) && Input.GetKey(KeyCode.LeftShift))
        {
            GoToLevel(++_gameProgressionData.CurrentLevelIndex, true);
        }

        if (Input.GetKeyUp(KeyCode.E))
        {
            RestartLevelWithNewSeed(true);
        }

        if (Input.GetKeyUp(KeyCode.R))
        {
            GoToLevel(_gameProgressionData.CurrentLevelIndex, true, false);
        }

        // B toggles the autoplay coroutine on and off.
        if (Input.GetKeyUp(KeyCode.B))
        {
            if (_autoPlayCoroutine != null)
            {
                StopCoroutine(_autoPlayCoroutine);
                _autoPlayCoroutine = null;
            }
            else
            {
                _autoPlayCoroutine =
                    StartCoroutine(AutoPlayGame());
            }
        }

        if (Input.GetKeyUp(KeyCode.V))
        {
            ToggleCameraState();
        }

        // Y toggles the painting icon transpose animation, stopping it if already running.
        if (Input.GetKeyDown(KeyCode.Y))
        {
            if (_transposeCoroutine != null)
            {
                StopCoroutine(_transposeCoroutine);
                _transposeCoroutine = null;
                return;
            }

            _transposeCoroutine =
                StartCoroutine(_progressionManager.TransposePaintingIconsCoroutine(_transposeAnimationStepSize,
                    _transposeAnimationStepDuration));
        }
    }

    private void ToggleCameraState()
    {
    }

    /// <summary>
    /// Caches the exit and grid for the level current when it starts, then repeatedly waits for the
    /// player to stop, finds a path to the exit and moves to the next crossing; it ends when no
    /// path is found.
    /// </summary>
    private IEnumerator AutoPlayGame()
    {
        int exitIndex = GetExitForLevel(_gameProgressionData.CurrentLevelIndex);
        NYCLevelGrid grid = _levelsRuntimeData.GetGridForLevelIndex(_gameProgressionData.CurrentLevelIndex);

        while (true)
        {
            yield return new WaitWhile(() => { return _player.IsMoving(); });

            Vector2Int playerCoordinates = grid.GetCellCoord(_player.CurrentCellIndex);
            Vector2Int exitCoordinates = grid.GetCellCoord(exitIndex);
            List<NYCTile> path = grid.FindPath(playerCoordinates, exitCoordinates);

            if (path == null)
            {
                break;
            }

            int nextPos = path[0].gridIndex;
            int futureNextPos = path[1].gridIndex;

            NYCPlayer.PlayerMoveDir dir;

            // Neighbouring indices differing by one are horizontal moves; any larger jump is
            // vertical, with a higher index treated as Up.
            if (futureNextPos == nextPos + 1)
            {
                dir = NYCPlayer.PlayerMoveDir.Right;
            }
            else if (futureNextPos == nextPos - 1)
            {
                dir = NYCPlayer.PlayerMoveDir.Left;
            }
            else if (futureNextPos > nextPos)
            {
                dir = NYCPlayer.PlayerMoveDir.Up;
            }
            else
            {
                dir = NYCPlayer.PlayerMoveDir.Down;
            }

            StartCoroutine(_player.MoveTillNextCrossing(dir));
        }
    }

    private void TakePaintingSnapshotDebug()
    {
        TakePaintingSnapshot(_gameProgressionData.CurrentLevelIndex);
    }

    public void UE_DisablePlayerInput(bool disable)
    {
        _gameProgressionData.PlayerInputEnabled = !disable;
    }

    private Coroutine _debugFastForwardCoroutine;

    public void CancelDebugFastForward()
    {
        if (_debugFastForwardCoroutine != null)
        {
            StopCoroutine(_debugFastForwardCoroutine);
            _debugFastForwardCoroutine = null;
        }
    }

    /// <summary>
    /// Fast forward runs from the current level through the last one; CancelDebugFastForward stops
    /// it.
    /// </summary>
    public void UE_OnDebugFastForwardPressed(float showLevelForSeconds)
    {
        _debugFastForwardCoroutine =
            StartCoroutine(DebugStartFastForwardAnimation(_levelGenerationData.levels.Count - 1, showLevelForSeconds));
    }

    private IEnumerator DebugStartFastForwardAnimation(int animateTillLevelIndex, float showLevelForSeconds)
    {
        for (int i = _gameProgressionData.CurrentLevelIndex; i <= animateTillLevelIndex; i++)
        {
            yield return DebugCompleteLevel(i, showLevelForSeconds);
        }
    }

    /// <summary>
    /// Each level is entered without transition, given a tenth of a second to settle, snapshotted,
    /// then shown; realtime waits keep this independent of time scale.
    /// </summary>
    private IEnumerator DebugCompleteLevel(int index, float showLevelForSeconds)
    {
        GoToLevel(index);
        yield return new WaitForSecondsRealtime(0.1f);

        TakePaintingSnapshot(index);
        yield return new WaitForSecondsRealtime(showLevelForSeconds);
        yield return null;
    }

    #region Letters

    public void CheckIfAllLettersCollected()
    {
        if (IsAllLettersCollected())
        {
            OnAllLettersCollected();
        }
    }

    /// <summary>
    /// Fires the inspector event, snapshots the painting, plays the completion sound and starts the
    /// grid's exit lane unlock.
    /// </summary>
    private void OnAllLettersCollected()
    {
        _onAllLettersCollected?.Invoke();
        TakePaintingSnapshot(_gameProgressionData.CurrentLevelIndex);
        RuntimeManager.PlayOneShot("event:/Sound Design/NewYorkCity/CompleteSentence", default(Vector3));
        StartCoroutine(_levelsRuntimeData.GetGridForLevelIndex(_gameProgressionData.CurrentLevelIndex)?
            .UnlockExitLaneCoroutine());
    }

    [SerializeField] private UnityEvent _onAllLettersCollected;

    private void TakePaintingSnapshot(int levelIndex)
    {
        StartCoroutine(_progressionManager.TakePaintingSnapshotAndUnlockLevel(levelIndex));
    }

    /// <summary>
    /// Pushes the current grid's remaining pickup count into the shared IntVariable.
    /// </summary>
    public void RefreshPickupRemainingCount()
    {
        NYCLevelGrid grid = _levelsRuntimeData.GetGridForLevelIndex(_gameProgressionData.CurrentLevelIndex);
        _pickupsRemainingCount.SetValue(grid.VisualComponent.GetRemainingPickups(), true);
    }

    /// <summary>
    /// True only when every word on the current grid reports complete; a grid with no words counts
    /// as complete.
    /// </summary>
    private bool IsAllLettersCollected()
    {
        foreach (NYCWord letter in _levelsRuntimeData.GetGridForLevelIndex(_gameProgressionData.CurrentLevelIndex)
                     .CurrentWords)
        {
            NYCWord nycWord = letter.GetComponent<NYCWord>();

            if (nycWord != null && !nycWord.IsComplete())
            {
                return false;
            }
        }

        return true;
    }

    #endregion
    
    /// <summary>
    /// Recorded on each level entry in GoToLevel.
    /// </summary>
    private float _levelStartTime;

    public void OnHandCursorEnabledChanged(bool newValue)
    {
        // Turning the hand cursor off is ignored while a gamepad is active.
        if (!newValue && InputSystemDeviceChangedListenerLegacy.instance.IsGamepad)
        {
            // Invalid request
            return;
        }

        EnableHandCursor(newValue);
    }

    /// <summary>
    /// Both gallery menu handlers only act when the hand cursor setting is on, showing the cursor
    /// while the menu is open and hiding it on close.
    /// </summary>
    public void OnGalleryMenuOpened()
    {
        if (SingletonScriptableObject<GlobalGameSettings>.Instance.HandCursorEnabled.Value)
        {
            _cursor.SetActive(true);
        }
    }

    public void OnGalleryMenuClosed()
    {
        if (SingletonScriptableObject<GlobalGameSettings>.Instance.HandCursorEnabled.Value)
        {
            _cursor.SetActive(false);
        }
    }

    /// <summary>
    /// Keeps the system cursor and the custom cursor object opposite to each other; with a gamepad
    /// and no menu open the custom one is hidden as well.
    /// </summary>
    private void EnableHandCursor(bool newValue)
    {
        _customCursorExists = newValue;
        _cursor?.SetActive(newValue);
        Cursor.visible = !_customCursorExists;

        if (InputSystemDeviceChangedListenerLegacy.instance.IsGamepad)
        {
            if (!GameManager.instance.IsMenuOpen())
            {
                _cursor.SetActive(false);
            }
        }
    }
    #endregion
}
