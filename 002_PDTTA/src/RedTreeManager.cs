/*
 * Runs one drawing-game mode. The player drags a line on an area tagged TreeDrawingArea, and the
 * line's points go to TreeCreator, which grows a tree. A judging stage follows, and then the
 * player keeps or redoes the painting. Progress is a list of auctions, each with a painting count
 * taken from cached level data. GoToAuction compares the target index with UnlockedAuctionIndex to
 * choose a GameState, and SetState fills auction entries, words and tree parameters before
 * GoToLevel starts a painting. Update polls a deferred reset flag and input every frame, and Save
 * and LoadAsync persist progress with ES3 once level data has arrived.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using DevLocker.Utils;
using FMOD.Studio;
using FMODUnity;
using I2.Loc;
using Pixelplacement;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Networking;
using UnityEngine.Rendering;
using UnityEngine.Rendering.Universal;
using UnityEngine.UI;
using Vectrosity;
using Debug = UnityEngine.Debug;
using Random = UnityEngine.Random;
using Tween = Pixelplacement.Tween;

/// <summary>
/// Awake registers this object as the GameManager's active mini-game, and OnEnable subscribes to
/// TreeCreator and TreeLevelDataController singletons, so both must exist when this component is
/// enabled.
/// </summary>
public class RedTreeManager: MonoSingleton<RedTreeManager>, IGame
{
  [Header("Debug")]
  public bool EnableJudgingPhase = true;

  public bool DebugTreeCreation = true;
  public bool DebugDrawSpaceColonization = true;

  [Header("Gameplay (Judging)")]
  public float _timespanMaxEffort = 20.0f;
  /// <summary>
  /// StopDrawing overwrites this with the drawing time of the first painting of auction 0, which
  /// IsFirstPainting detects.
  /// </summary>
  public float _timespanMinEffort = 1.0f;
  /// <summary>
  /// Seconds between drawingStopWatch.Restart in StartDrawing and Stop in StopDrawing.
  /// </summary>
  public float _timespanCurrentPainting = 0;
  public float FlowHoldDistance = 0.01f;
  public float FlowHoldPunishTime = 0.3f;
  public float FlowHoldPunishAmount = 0.01f;
  public float _flow = 0;
  Stopwatch drawingStopWatch = null;

  [Header("GalleryMenu")]
  private GalleryMenuUI _galleryMenuUI;
  private RedTreeGalleryManager _galleryMenu;
  private UIWrapper _uiWrapper;

  private int _totalMoney; 
  public int TotalMoney
  {
    get => _totalMoney;
    // The setter also pushes the value to the gallery UI, so _galleryMenu must already be found by
    // OnEnable before anything assigns it.
    set
    {
      _totalMoney = value;
      _galleryMenu.UIWrapper.FinancialDataSold.TotalMoney.SetValue(_totalMoney);
    }
  }
  /// <summary>
  /// Returns the unlocked auction index; auctions are the unit of progress here.
  /// </summary>
  public int GetUnlockedLevelIndex()
  {
    return UnlockedAuctionIndex;
  }

  [Header("Gameplay (Assignments)")]
  public string DrawAssignmentsGoogleSheetId;
  public string PictionaryWordUrl = "www.wordrawapp.com/getword.php?e=true&m=false&h=false&_=7000";

  string pictionaryWordsFilePath = "/PictionaryData/thetreepictionarywords.txt";

  List<string> _pictionaryWords = new List<string>();
  /// <summary>
  /// Words still available in the current auction. CreateNewAssignment picks from this list,
  /// OnKeepBtnPressed removes the kept word and refills the list when it empties, and
  /// Save/LoadAsync persist it.
  /// </summary>
  List<string> _pictionaryWordsLeft = new List<string>();

  private DrawAssignmentsAsset _drawAssignmentAsset;
  

  public int GameSeed
  {
    get => _gameSeed;
    set => _gameSeed = value;
  }
  /// <summary>
  /// GoToLevel seeds Random with this value plus a per-level index, so the hue shift and word pick
  /// drawn afterwards repeat for the same seed, level and word list.
  /// </summary>
  int _gameSeed;

  /// <summary>
  /// Set to -1 by RestartGallery. LoadAsync also reads -1 as the marker that no save exists.
  /// </summary>
  public int UnlockedAuctionIndex { get; private set; }
  public int CurrentAuctionIndex { get; private set; }
  public string CurrentAssignment { get; private set; }

  public int NrOfLevels
  {
    get => 0;
  }

  int PaintingsInCurrentGallery;
  [Header("Level Objects")]
  int NrOfDahlias;
  [HideInInspector] public GameObject DahliaPrefab;
  [HideInInspector] public Vector2 MinMaxDahliaGrowDuration;
  [HideInInspector] public Vector2 MinMaxDahliaHeight;
  List<GameObject> _dahliaGOs = new List<GameObject>();

  int NrOfWalls;
  [HideInInspector] public GameObject WallPrefab;
  List<GameObject> _wallsGOs = new List<GameObject>();

  private bool _requestReset;

  public float StartTrunkMinThickness;
  public float StartTrunkLength = 1f;
  public Vector2 StartTrunkMinMaxAngle;

  /// <summary>
  /// Static handshake between StorePictionaryTermsInternal and Import_Google_Coroutine: each
  /// request clears it at start and sets it once the response is handled.
  /// </summary>
  static bool PictionaryWordReceived = false;

  int _nrOfDahliasToPickup;
  int _nrOfDahliasPickedUp;
  private GameObject StartTrunk;
  private VectorLine StartTrunkLine;
  private Vector2 StartTrunkStartPos;
  int _pictionaryWordsCurrentIndex;

  [Header("Background data")]
  public GameObject PaintingRoot;
  public Transform PaintingMinTransform;
  public Transform PaintingMaxTransform;
  public GameObject TreeBackground;
  public float TreeBgAppearDuration = 1f;
  public AnimationCurve TreeBgAppearCurve;

  [Header("Visual Settings (Non-tree)")]
  public float MoveInOutScreenDuration;
  public float DrawingLineWidthMultiplier = .5f;
  public float PaintingVisualWidth = 6f;
  public float SnapShotShowInCenterDuration = 0.6f;
  public float SnapShotFlashDelay = 0.2f;
  public float SnapShotFadeInDuration = 0.1f;
  public float SnapShotMoveToCornerDuration = 0.6f;
  public float SnapshotScale = 0.5f;
  public Vector3 SnapShotEndScale;
  public GameObject FakeFlash;

  [Header("UI")]
  public GameObject NavigationBtnsRoot;
  public Button KeepPaintingBtn;
  public Button RedoLevelBtn;
  public GameObject WhatToDrawText;
  public GameObject RequirementsText;
  public GameObject SnapShotPreviewPrefab;

  [Header("Other")]
  public List<string> EvaluationMessages;

  [Header("Audio")]
  public float DrawingSpeed;

  [EventRef]
  public string TweenInSFX;
  [EventRef]
  public string TweenOutSFX;
  [EventRef]
  public string SnapShotSFX;
  [EventRef]
  public string PaintSFX;
  [EventRef]
  public string GrowSFX;
  [EventRef]
  public string criteriaTextAppearSFX;
  [EventRef]
  public string ScoreBarFillSFX;
  [EventRef]
  public string bar70SFX;
  [EventRef]
  public string bar90SFX;
  [EventRef]
  public string bar100SFX;
  [EventRef]
  public string showEvaluationTextSFX;
  public EventInstance PaintSFXInst;

  public bool _handleInput = true;
  public bool _handleDrawingInput = true;
  private bool _drawingCompleted = true;
  private bool _isJudging;
  private bool _treeFullyGrown;
  private bool _levelDataLoaded;
  private bool _isTakingSnapshot;

  public List<TreeAuctionDetails> CachedLevelData;

  /// <summary>
  /// The state most recently passed to SetState, returned by GetState.
  /// </summary>
  private RedTreeManager.GameState _state;
  /// <summary>
  /// One entry per auction index. SetState(NewAuction) appends entries up to CurrentAuctionIndex,
  /// and most methods index it with CurrentAuctionIndex, so that entry must exist before GoToLevel
  /// or ShowNavigationBtns run.
  /// </summary>
  private List<MITEVEX.AuctionData> _auctionData;
  [SerializeField]
  private VolumeProfile profile;
  /// <summary>
  /// Completed-painting count wrapped by the number of cached levels; GoToNextLevel uses it to
  /// choose which level's word category to load.
  /// </summary>
  int _fakeAuctionIndex = 0;

  [SerializeField]
  private GlobalGameSettings _globalGameSettings;
  protected override void Awake()
  {
    base.Awake();
    MonoSingleton<GameManager>.instance.ActiveMiniGame = this;
    if(!Debug.isDebugBuild)
    {
      EnableJudgingPhase = true;
    }
    RegisterAssignments();
  }

  void Start()
  {
    // With enter-play-mode options enabled, a fresh gallery starts straight from Start, without
    // going through LoadAsync.
    if(EditorSettingsHelperMethods.EnterPlayModeOptionsEnabled())
    {
      RestartGallery();
    }

    // Created here rather than at declaration, so StartDrawing must not run before Start.
    drawingStopWatch = new Stopwatch();
    InitializeAudio();
  }
  
  public void RegisterAssignments()
  {
    _drawAssignmentAsset = Resources.Load("DrawAssignments") as DrawAssignmentsAsset;
  }

  void OnEnable()
  {
    _galleryMenuUI = FindObjectOfType<GalleryMenuUI>();
    _galleryMenu = FindObjectOfType<RedTreeGalleryManager>();
    _uiWrapper = FindObjectOfType<UIWrapper>();
    // These subscriptions are removed in OnDisable, so re-enabling does not register the handlers
    // twice.
    MonoSingleton<TreeCreator>.instance.OnTreeFullyGrown += OnTreeFullyGrown;
    MonoSingleton<TreeLevelDataController>.instance.OnLevelDataLoaded += OnLevelDataLoaded;
  }

  private void OnDisable()
  {
    MonoSingleton<TreeLevelDataController>.instance.OnLevelDataLoaded -= OnLevelDataLoaded;
    MonoSingleton<TreeCreator>.instance.OnTreeFullyGrown -= OnTreeFullyGrown;
  }

  public MITEVEX.AuctionData GetCurrentAuctionData()
  {
    // Throws while CurrentAuctionIndex is -1 (after RestartGallery, before GoToAuction sets it) or
    // past the end of _auctionData.
    return _auctionData[CurrentAuctionIndex];
  }

  void OnLevelDataLoaded()
  {
    _levelDataLoaded = true;
    // SetState and FillPictionaryWordsForAuction index this list, which is why LoadAsync waits on
    // _levelDataLoaded before doing anything.
    CachedLevelData = MonoSingleton<TreeLevelDataController>.instance.loadedData.levelData;
  }

  void InitializeAudio()
  {
    // One reusable instance: StartDrawing starts it and StopDrawing stops it with a fade-out.
    PaintSFXInst = RuntimeManager.CreateInstance(PaintSFX);
    RuntimeManager.StudioSystem.setParameterByName("FParam_Paused", 0f, true);
    RuntimeManager.StudioSystem.setParameterByName("Blossom", 0f, true);
  }

  void Update()
  {
    // Resets are deferred to the next Update. RequestReset, OnRedoBtnPressed and
    // ResetLevelWithNewSeed only set the flag, and it is cleared after ResetLevel returns.
    if (_requestReset == true)
    {
      ResetLevel();
      _requestReset = false;
    }

    if (_handleInput == true)
    {
      HandleInput();
    }

    // Keyboard shortcuts depend on the global settings asset, not on Debug.isDebugBuild.
    if(_globalGameSettings.EnableKeyboardDebug)
    {
      HandleDebugInput();
    }
  }

  private void HandleDebugInput()
  {
    if (Input.GetKeyDown(KeyCode.R))
    {
      RequestReset();
    }

    if (Input.GetKeyDown(KeyCode.E))
    {
      ResetLevelWithNewSeed();
    }

    if (Input.GetKeyDown(KeyCode.C))
    {
      StopDrawing();
    }
  }

  private void ResetLevelWithNewSeed()
  {
    _requestReset = true;
    // The new seed is in place before the next Update runs ResetLevel, so GoToLevel's
    // Random.InitState uses it.
    _gameSeed = (int) DateTimeHelpers.ConvertToUnixTimestamp(DateTime.Now);
  }

  void MakeTreeBackgroundAppear()
  {
    TreeBackground.GetComponent<TreeBgContainer>().Appear();
  }

  void HideTreeBackground()
  {
    TreeBackground.SetActive(false);
  }

  void HandleInput()
  {
    if(_handleDrawingInput)
    {
      // Dragging continues every frame the button is held while a drawing is in progress.
      if (_drawingCompleted == false)
      {
        if(Input.GetMouseButton(0))
        {
          ContinueLineDragging();
        }
      }

      // A drawing starts only on a fresh press over the tagged area and not over UI.
      if(!MonoSingleton<GameManager>.instance.IsPointerOverUIElement())
        if(IsMouseButtonDownOnDrawingArea() && _drawingCompleted == false)
            {
              StartDrawing();
            }

      if (Input.GetMouseButtonUp(0) && _drawingCompleted == false && MonoSingleton<LineCreator>.instance.activeLine != null)
      {
        // A release while Time.timeScale is 0 does not finish the drawing; the line stays active.
        if(Time.timeScale > 0)
        {
          StopDrawing();
        }
      }
    }

    // Once the tree has grown and no judging or snapshot is running, the buttons and judging
    // display show only while the mouse button is up; holding the button hides them.
    if(_drawingCompleted && _treeFullyGrown && !_isJudging 
      && !_isTakingSnapshot && !MonoSingleton<GameManager>.instance.IsPointerOverUIElement())
    {
      ShowNavigationBtns(!Input.GetMouseButton(0));
      GetComponent<JudgingStage>().ShowJudging(!Input.GetMouseButton(0));
    }
  }

  /// <summary>
  /// The mouse pointer is tested first, then the first touch. Both branches return
  /// GetMouseButtonDown(0), so the touch branch changes only which object is hit-tested, not how
  /// the press is read.
  /// </summary>
  private bool IsMouseButtonDownOnDrawingArea()
  {
    GameObject GOUnderMouse = StandaloneInputModuleV2.instance.GameObjectUnderPointer();
    if(GOUnderMouse != null && GOUnderMouse.CompareTag("TreeDrawingArea"))
    {
      return Input.GetMouseButtonDown(0);
    }
      

    if(Input.touchCount > 0)
    {
      GOUnderMouse = StandaloneInputModuleV2.instance.GameObjectUnderPointer(Input.GetTouch(0).fingerId);
      if(GOUnderMouse != null && GOUnderMouse.CompareTag("TreeDrawingArea"))
      {
        return Input.GetMouseButtonDown(0);
      }
    }

    return false;
  }

  private void ResetLevel()
  {
    // Replays the current slot, because the level index is the current auction's
    // completed-painting count, which is unchanged until Keep is pressed.
    GoToLevel(_auctionData[CurrentAuctionIndex].PaintingsCompleted, CurrentAuctionIndex);
  }

  private void GrowDahlias(int nrOfDahlias)
  {
    // Width is read from the prefab before instancing so positions can be inset.
    float dahliaDefaultWidth = DahliaPrefab.GetComponent<Dahlia>().GetWidth();
    for (int i = 0; i < nrOfDahlias; i++)
    {
      float halfDahliaWidth = dahliaDefaultWidth / 2f;
      // The x range is inset by half a dahlia width on each side, so the dahlia stays inside the
      // painting. Example: edges at 0 and 10 with width 2 give x in [1, 9].
      float dahliaPosX = Random.Range(PaintingMinTransform.position.x + halfDahliaWidth, PaintingMaxTransform.position.x - halfDahliaWidth);
      Vector3 dahliaPos = new Vector3(){ x = dahliaPosX, z = 0, y = PaintingMinTransform.position.y };
      float dahliaHeight = Random.Range(MinMaxDahliaHeight.x, MinMaxDahliaHeight.y);
      // The dahlia sits above the painting's bottom edge by its random height, and the same height
      // goes to StartGrowing.
      dahliaPos.y += dahliaHeight;

      GameObject dahliaGO = Instantiate(DahliaPrefab);
      dahliaGO.transform.position = dahliaPos;
      dahliaGO.GetComponent<Dahlia>().StartGrowing(dahliaHeight, Random.Range(MinMaxDahliaGrowDuration.x, MinMaxDahliaGrowDuration.y));
      _dahliaGOs.Add(dahliaGO);
    }
  }
  
  public void GoToNextAuction()
  {
    int nextAuctionIndex = CurrentAuctionIndex + 1;
    // Goes through GoToAuction, which moves to NewAuction and raises UnlockedAuctionIndex when the
    // new index is past it.
    GoToAuction(nextAuctionIndex);
  }

  public void GoToNextLevel()
  {
    // Example: 7 paintings completed with 5 cached levels gives 7 % 5 = 2, so words come from
    // level 2's category. The call rebuilds both word lists from that category.
    _fakeAuctionIndex = _auctionData[CurrentAuctionIndex].PaintingsCompleted;
    _fakeAuctionIndex %= CachedLevelData.Count;
    FillPictionaryWordsForAuction(_fakeAuctionIndex);
    int nextLevelIndex = _auctionData[CurrentAuctionIndex].PaintingsCompleted;
    GoToLevel(nextLevelIndex, CurrentAuctionIndex);
  }

  /// <summary>
  /// Destroys the previous level's objects, resets the line and tree creators and hides judging,
  /// background and buttons. Clearing _drawingCompleted is what lets HandleInput accept a new
  /// drawing.
  /// </summary>
  void CleanupPreviousLevel()
  {
    if(StartTrunk != null)
    {
      Destroy(StartTrunk);
    }
    if(StartTrunkLine != null)
    {
      Destroy(StartTrunkLine.vectorObject);
    }
    for (int i = 0; i < _dahliaGOs.Count; i++)
    {
      Destroy(_dahliaGOs[i]);
    }
    _dahliaGOs.Clear();
    for (int i = 0; i < _wallsGOs.Count; i++)
    {
      Destroy(_wallsGOs[i]);
    }
    _wallsGOs.Clear();
    MonoSingleton<LineCreator>.instance.Reset();
    _nrOfDahliasPickedUp = 0;
    GetComponent<JudgingStage>().ShowJudging(false);
    HideTreeBackground();
    ShowNavigationBtns(false);
    MonoSingleton<TreeCreator>.instance.Reset();

    _drawingCompleted = false;
    _isJudging = false;
    _treeFullyGrown = false;
    _isTakingSnapshot = false;

  }

  public void GoToLevel(int levelIndex, int auctionIndex)
  {
    CleanupPreviousLevel();
    _handleDrawingInput = true;

    // Built from _auctionData and CurrentAuctionIndex, not from the parameters. Example: 3
    // completed, auction 2, 5 paintings per auction gives 3 + 2*5 = 13, so Random is seeded with
    // _gameSeed + 13.
    int levelUniqueIndex = _auctionData[CurrentAuctionIndex].PaintingsCompleted + CurrentAuctionIndex * _auctionData[CurrentAuctionIndex].TotalNrOfPaintings;
    Random.InitState(_gameSeed + levelUniqueIndex);

    if (profile.TryGet<ColorAdjustments>(out var colorAdjustments))
    {
      // Drawn right after seeding, so the hue in [-180, 180] depends on seed and level.
      colorAdjustments.hueShift.value = UnityEngine.Random.Range(-180f, 180f);
    }

    if( CurrentAuctionIndex > UnlockedAuctionIndex)
    {
      UnlockedAuctionIndex = CurrentAuctionIndex;
    }

    // Must come after seeding, because the word index is drawn from the same Random sequence.
    CreateNewAssignment();

  }

  private void StartDrawing()
  {
    SetState(RedTreeManager.GameState.Drawing);
    drawingStopWatch.Restart();
    PaintSFXInst.start();

    // StartTrunkLine is assumed to exist whenever StartTrunk does; both are destroyed and nulled
    // together.
    if(StartTrunk != null)
    {
      Destroy(StartTrunk);
      StartTrunk = null;
      Destroy(StartTrunkLine.vectorObject);
      StartTrunkLine = null;
    }
    // The line starts at the mouse position converted to world space through the main camera.
    Vector3 pos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
    MonoSingleton<LineCreator>.instance.StartLineDragging(new Vector3[]{pos});
  }

  private void ContinueLineDragging()
  {
    MonoSingleton<LineCreator>.instance.ContinueLineDragging();
  }

  public int GetNiveau()
  {
    return 0;
  }

  public int GetNrOfNiveaus()
  {
    return 1;
  }

  public GalleryType GetGalleryType()
  {
    return GalleryType.RedTree;
  }

  public void RestartGallery()
  {
    // The seed is the current second, 0 to 59. Both indices become -1 so GoToAuction(0) passes the
    // same-index check, falls into the final branch, unlocks 0 and enters NewAuction. _auctionData
    // is replaced first because NewAuction appends to it.
    _gameSeed = System.DateTime.Now.Second;
    UnlockedAuctionIndex = -1;
    CurrentAuctionIndex = -1;
    TotalMoney = 0;
    _galleryMenu.RestartGallery();
    _auctionData = new List<MITEVEX.AuctionData>();
    GoToAuction(0);
  }

  public void ToggleShowSolution()
  {
  }

  public void Save()
  {
    // The ES3 default path is pointed at this mode's save path before writing, and LoadAsync does
    // the same before reading.
    ES3Settings.defaultSettings.path = MonoSingleton<GameManager>.instance.GetSavePath(GalleryType.RedTree);
    // Save
    ES3.Save<int>(SaveLoadKeys.ArtAuction.UnlockedAuctionIndex, UnlockedAuctionIndex);
    ES3.Save<int>(SaveLoadKeys.ArtAuction.GameSeed, _gameSeed);
    ES3.Save<int>(SaveLoadKeys.ArtAuction.Currency, TotalMoney);
    ES3.Save<List<string>>(SaveLoadKeys.ArtAuction.PictionaryTerms, _pictionaryWordsLeft);
    ES3.Save<List<MITEVEX.AuctionData>>(SaveLoadKeys.ArtAuction.AuctionData, _auctionData);
  }

  public void Load()
  {
    StartCoroutine(LoadAsync());
  }

  public IEnumerator LoadAsync()
  {
    // Waits for OnLevelDataLoaded so that CachedLevelData exists for the state changes that
    // follow.
    yield return new WaitUntil(() => _levelDataLoaded);
    CleanupPreviousLevel();
    ES3Settings.defaultSettings.path = MonoSingleton<GameManager>.instance.GetSavePath(GalleryType.RedTree);

    UnlockedAuctionIndex = ES3.Load<int>(SaveLoadKeys.ArtAuction.UnlockedAuctionIndex, -1);
    // The default -1 means no save exists, so a fresh gallery is started.
    if(UnlockedAuctionIndex == -1)
    {
      RestartGallery();
    }
    else
    {
      _auctionData = ES3.Load<List<MITEVEX.AuctionData>>(SaveLoadKeys.ArtAuction.AuctionData);
      _pictionaryWordsLeft = ES3.Load<List<string>>(SaveLoadKeys.ArtAuction.PictionaryTerms);
      // Force bypasses GoToAuction's same-index popup, and the equal-index branch picks Selling or
      // Assignment. Assignment refills the word lists from the category, replacing the loaded
      // _pictionaryWordsLeft.
      CurrentAuctionIndex = UnlockedAuctionIndex;
      TotalMoney = ES3.Load<int>(SaveLoadKeys.ArtAuction.Currency, 0);
      _gameSeed = ES3.Load<int>(SaveLoadKeys.ArtAuction.GameSeed, 0);
      _uiWrapper.AuctionSelectionMenu.Rebuild();
      GoToAuction(UnlockedAuctionIndex, true);
    }
  }

  void LoadAuction(int auctionIndex, int levelIndex)
  {
  }

  public void RequestReset()
  {
    _requestReset = true;
  }

  void GenerateWalls(int NrOfWalls)
  {
    for (int i = 0; i < NrOfWalls; i++)
    {
      GameObject wallGO = Instantiate(WallPrefab);
      // Positions are uniform over the painting rectangle with no inset, unlike GrowDahlias.
      float xPos = Random.Range(PaintingMinTransform.position.x, PaintingMaxTransform.position.x);
      float yPos = Random.Range(PaintingMinTransform.position.y, PaintingMaxTransform.position.y);
      Vector3 wallPos = new Vector3(){x = xPos, y = yPos, z = 0};
      wallGO.transform.position = wallPos;
      _wallsGOs.Add(wallGO);
    }
  }

  /// <summary>
  /// SetState acts only on NewAuction, Assignment, Selling and Gallery; the other values are just
  /// recorded in _state.
  /// </summary>
  public enum GameState
  {
    NewAuction,
    Assignment,
    Drawing,
    TreeGrowing,
    Judging,
    KeepRedo,
    Selling,
    Gallery,
  }

  void SetState(RedTreeManager.GameState state)
  {
    switch(state)
    {
      case RedTreeManager.GameState.NewAuction:
        // Appends one entry for every index from the current count up to CurrentAuctionIndex, so
        // skipping ahead fills gaps. Indices past the cached data reuse the last entry: with 3
        // cached levels, auction 5 uses index 2's painting count.
        for (int i = _auctionData.Count; i <= CurrentAuctionIndex; ++i)
        {
          int levelIndex = Mathf.Clamp(i, 0, CachedLevelData.Count-1);
          int nrOfPaintings = CachedLevelData[levelIndex].PaintingCount;
          _auctionData.Add(new MITEVEX.AuctionData{ Index = i, PaintingsCompleted = 0, IncomeBeforeTax = 0, TotalNrOfPaintings = nrOfPaintings});
        }
        _galleryMenu.SetState(RedTreeGalleryManager.GalleryState.NewAuction);
        // The recursive call sets _state to Assignment, but the outer call then sets it back to
        // NewAuction, so after a new auction GetState reports NewAuction.
        SetState(RedTreeManager.GameState.Assignment);
        break;
      case RedTreeManager.GameState.Assignment:
        // Words and tree parameters must be filled before GoToLevel, because GoToLevel's
        // CreateNewAssignment reads _pictionaryWordsLeft.
        FillPictionaryWordsForAuction(CurrentAuctionIndex);
        FillTreeGenerationDataForAuction(CurrentAuctionIndex);

        int newLevelIndex = _auctionData[CurrentAuctionIndex].PaintingsCompleted;
        GoToLevel(newLevelIndex, CurrentAuctionIndex);
        _galleryMenu.SetState(RedTreeGalleryManager.GalleryState.Filling);
        _galleryMenuUI.HideMenu(false, true, null,null);
        break;
      case RedTreeManager.GameState.Selling:
        // Clears the current auction's IncomeBeforeTax before the gallery switches to Auctioning.
        _auctionData[CurrentAuctionIndex].IncomeBeforeTax = 0;
        _galleryMenuUI.ShowMenu(false, true, null, null);
        _galleryMenuUI.ShowHideMenuButton(false);
        _galleryMenu.SetState(RedTreeGalleryManager.GalleryState.Auctioning);
        break;
      case RedTreeManager.GameState.Gallery:
        MonoSingleton<GameManager>.instance.ShowMenu(true, true);
        _galleryMenuUI.ShowMenu(false, true, null, null);
        _galleryMenuUI.ShowHideMenuButton(false);
        _galleryMenu.SetState(RedTreeGalleryManager.GalleryState.Gallery);
        break;
    }
    _state = state;
  }

  private void FillTreeGenerationDataForAuction(int currentAuctionIndex)
  {
    // Reads CurrentAuctionIndex rather than the parameter, clamped to the last cached level.
    int levelIndexToUse = Mathf.Clamp(CurrentAuctionIndex, 0, CachedLevelData.Count-1);
    TreeAuctionDetails levelData = CachedLevelData[levelIndexToUse];
    MonoSingleton<TreeCreator>.instance.SetTreeCreatorParameters(levelData);
  }

  public bool IsFirstPainting()
  {
    // True only for the first painting of auction 0. It sets the minimum effort time and hides the
    // Redo button.
    return _auctionData[CurrentAuctionIndex].PaintingsCompleted == 0 && CurrentAuctionIndex == 0;
  }

  private void StopDrawing()
  {
    PaintSFXInst.stop(FMOD.Studio.STOP_MODE.ALLOWFADEOUT);
    Line ActiveLineBeforeReset = MonoSingleton<LineCreator>.instance.activeLine;
    

    if(ActiveLineBeforeReset != null)
    {
      // A line with fewer than 2 points, such as a tap, reloads the level instead of growing a
      // tree.
      if(ActiveLineBeforeReset.Points.Count < 2)
      {
        ResetLevel();
        return;
      }

      SetState(RedTreeManager.GameState.TreeGrowing);
      drawingStopWatch.Stop();
      if (IsFirstPainting())
      {
        _timespanMinEffort = (float)drawingStopWatch.Elapsed.TotalSeconds;
      }
      _timespanCurrentPainting = (float)drawingStopWatch.Elapsed.TotalSeconds;
      _handleDrawingInput = false;
      MakeTreeBackgroundAppear();
      WhatToDrawText.SetActive(false);
      RequirementsText.SetActive(false);

      // The points are passed before LineCreator.Reset, while the active line still holds them.
      MonoSingleton<TreeCreator>.instance.GenerateAndDrawTree(ActiveLineBeforeReset.Points);
      
      MonoSingleton<LineCreator>.instance.Reset();
      _drawingCompleted = true;
      Dictionary<string, object> param = new Dictionary<string, object>();
      int paintingsCompleted = 0;
      // Totals completed paintings across all auctions into param.
      for (int i=0;i< _auctionData.Count; i++)
      {
        MITEVEX.AuctionData cAuction = _auctionData[i];
        paintingsCompleted += cAuction.PaintingsCompleted;
      }
      param["paintingsCompleted"] = paintingsCompleted;
    }
  }

  public void OnDahliaPickup()
  {
    _nrOfDahliasPickedUp++;
    if(CheckIfPuzzleComplete())
    {
      StopDrawing();
    }
  }

  bool CheckIfPuzzleComplete()
  {
    // Equal counts end the drawing through OnDahliaPickup; a count that skips past the target
    // never matches.
    if(_nrOfDahliasPickedUp == _nrOfDahliasToPickup)
    {
      return true;
    }
    return false;
  }

  private void CreateNewAssignment()
  {
    RequirementsText.SetActive(true);

    // Random.Range with int arguments excludes the upper bound, so the index is valid for a
    // non-empty list. An empty list makes the indexing below throw. The index is stored so
    // OnKeepBtnPressed removes the same word.
    _pictionaryWordsCurrentIndex = Random.Range(0, _pictionaryWordsLeft.Count);
    WhatToDrawText.SetActive(true);
    WhatToDrawText.GetComponent<TextMeshProUGUI>().text = LocalizationManager.GetTranslation("RedTreeCat/Draw") + " " + _pictionaryWordsLeft[_pictionaryWordsCurrentIndex];
    CurrentAssignment = _pictionaryWordsLeft[_pictionaryWordsCurrentIndex];
  }

  #region ReadingAssignmentWords

  /// <summary>
  /// Runs up to 100 requests one after another, appending each response to the file (the writer
  /// opens in append mode). The writer is disposed when the loop ends.
  /// </summary>
  static IEnumerator StorePictionaryTermsInternal()
  {
    string path = "Assets/Resources/thetreepictionarywords.txt";
    using (StreamWriter sw = new StreamWriter(path, true))
    {
      int nrOfWords = 100;
      for (var i = 0; i < nrOfWords; i++)
      {
        MonoSingleton<RedTreeManager>.instance.StartCoroutine(Import_Google_Coroutine(sw, false));
        // Waits for the request just started to set the static flag before starting the next one.
        yield return new WaitUntil(() => PictionaryWordReceived);
      }
    }


  }

  static IEnumerator Import_Google_Coroutine(StreamWriter sw, bool JustCheck)
  {
    PictionaryWordReceived = false;

    UnityWebRequest www = Import_Google_CreateWWWcall(false, JustCheck);
    if (www == null) yield break;

    while (!www.isDone)
      yield return null;

    bool HasError = !string.IsNullOrEmpty(www.error);
    if (!HasError)
    {
      byte[] data = www.downloadHandler.data;
      var convertedString = System.Text.Encoding.UTF8.GetString(data, 0, data.Length);
      // A body that is empty or is exactly two quote characters counts as no data.
      bool isEmptyDocument = string.IsNullOrEmpty(convertedString) || convertedString == "\"\"";
      if (JustCheck)
      {
        if (!isEmptyDocument)
        {
          Debug.LogWarning("Spreadsheet is not up-to-date and Google Live Synchronization is enabled\n" +
            "When playing in the device the Spreadsheet will be downloaded and translations may not behave as what you see in the editor.\n" +
            "To fix this, Import or Export replace to Google");
        }
        yield break;
      }

      if (!isEmptyDocument)
      {
        sw.Write(convertedString);
      }
    }
    PictionaryWordReceived = true;
  }


  /// <summary>
  /// Both parameters are ignored. The request is sent before returning, and the caller polls
  /// isDone.
  /// </summary>
  public static UnityWebRequest Import_Google_CreateWWWcall(bool ForceUpdate, bool justCheck)
  {
    string url = MonoSingleton<RedTreeManager>.instance.PictionaryWordUrl;

    UnityWebRequest www = UnityWebRequest.Get(url);
    www.SendWebRequest();
    return www;

  }
  
  void FillPictionaryWordsForAuction(int auctionIndex)
  {
    // Indices past the cached data fall back to the last level.
    if(auctionIndex >= CachedLevelData.Count)
    {
      auctionIndex = CachedLevelData.Count-1;
    }
    TreeAuctionDetails levelData = CachedLevelData[auctionIndex];
    List<DrawAssignment> assignments = _drawAssignmentAsset.GetAssignmentsForCategory(levelData.Category);
    LocalizationManager.InitializeIfNeeded();
    _pictionaryWords = new List<string>();
    foreach (var assignment in assignments)
    {
      // Each assignment's ThingToDraw is translated under the PictionaryWordsCat/ prefix, so the
      // word lists hold localized text.
      _pictionaryWords.Add(LocalizationManager.GetTranslation("PictionaryWordsCat/" + assignment.ThingToDraw));
    }
    _pictionaryWordsLeft = new List<string>(_pictionaryWords);
  }
  #endregion

  public void OnTreeFullyGrown()
  {
    // Raised by TreeCreator; recording it lets HandleInput show buttons later, and judging starts
    // immediately.
    _treeFullyGrown = true;
    ShowJudgingPhase();
  }

  public void OnRedoBtnPressed()
  {
    // PaintingsCompleted is unchanged, so the deferred reset reloads the same painting slot.
    _handleDrawingInput = true;
    RequestReset();
  }

  public void OnKeepBtnPressed()
  {
    // The increment happens before the snapshot, which subtracts 1 to get the finished slot.
    // Example: 0 becomes 1 and the snapshot is stored at index 0.
    _auctionData[CurrentAuctionIndex].PaintingsCompleted++;
    _handleDrawingInput = true;
    TakePaintingSnapshot();

    _pictionaryWordsLeft.RemoveAt(_pictionaryWordsCurrentIndex);

    // When every word has been kept, the full localized list is restored.
    if(_pictionaryWordsLeft.Count == 0)
    {
      _pictionaryWordsLeft = new List<string>(_pictionaryWords);
    }
  }

  private void TakePaintingSnapshot()
  {
    // Without an artist name the popup is shown, and its callback sets the name and calls this
    // method again.
    if(MonoSingleton<GameManager>.instance.YourName == "")
    {
      ShowCreateArtistNamePopup();
      return;
    }

    // Input and both buttons stay disabled until the animation ends and GoToNextLevel runs
    // CleanupPreviousLevel.
    _handleDrawingInput = false;
    _isTakingSnapshot = true;
    KeepPaintingBtn.interactable = false;
    RedoLevelBtn.interactable = false;

    int paintingsFinished = _auctionData[CurrentAuctionIndex].PaintingsCompleted - 1;
    _galleryMenu.TakePaintingSnapshot(paintingsFinished, CurrentAssignment, PlaySnapshotAnimation);
  }

  private void ShowCreateArtistNamePopup()
  {
    string popupTitle = "What's your artist name?";
    UnityAction<string> action = (x) => 
    {
      MonoSingleton<GameManager>.instance.YourName = x;
      TakePaintingSnapshot();
    };
    
    MonoSingleton<GameManager>.instance.ShowPopup(PopupType.OneButtonActionInput, popupTitle, inputfieldBtnAction: action, inputSubmitTxt: "Done",
    inputFieldEmptyMsg: "Your name has to contain at least 1 character");
  }

  /// <summary>
  /// Timeline with defaults: the preview fades in from 0.2s to 0.3s, stays centred, then from 0.8s
  /// to 1.4s scales to SnapShotEndScale while moving to the menu button. When the move completes,
  /// the next level starts and the preview is destroyed.
  /// </summary>
  private void PlaySnapshotAnimation()
  {
    GameObject snapshot = Instantiate(SnapShotPreviewPrefab);
    snapshot.transform.position = Vector3.zero;
    snapshot.transform.localScale = new Vector3(SnapshotScale, SnapshotScale, SnapshotScale);
    SpriteRenderer spriteRenderer = snapshot.transform.GetChild(0).GetComponent<SpriteRenderer>();
    spriteRenderer.sprite = _galleryMenu.LastSnapShot;

    RuntimeManager.PlayOneShot(SnapShotSFX, transform.position);

    FakeFlash.SetActive(true);
    FakeFlash.GetComponent<EasyTween>().OpenCloseObjectAnimation();

    System.Action doAfterTransition = () => 
    {
      OnSnapshotAnimationComplete();
      Destroy(snapshot);
    };

    // Despite the names, flash is transparent white and noFlash is opaque, so the tween fades the
    // sprite in.
    Color flash = Color.white;
    flash.a = 0;

    Color noFlash = flash;
    noFlash.a = 1;

    Tween.Color(spriteRenderer, flash, noFlash, SnapShotFadeInDuration, SnapShotFlashDelay, AnimationCurve.Linear(0f, 0f, 1f, 1f), Tween.LoopType.None);

    Tween.LocalScale(snapshot.transform, SnapShotEndScale, SnapShotMoveToCornerDuration, SnapShotFlashDelay + SnapShotShowInCenterDuration, AnimationCurve.Linear(0f, 0f, 1f, 1f), Tween.LoopType.None);
    Tween.Position(snapshot.transform, _galleryMenuUI.GetShowMenuButtonPosition(), SnapShotMoveToCornerDuration, SnapShotFlashDelay + SnapShotShowInCenterDuration, AnimationCurve.EaseInOut(0f, 0f, 1f, 1f), Tween.LoopType.None, null, doAfterTransition);
  }

  public void OnSnapshotAnimationComplete()
  {
    GoToNextLevel();
  }

  public void ShowNavigationBtns(bool show)
  {
    if(show == true)
    {
      // On the first painting of the first auction only Keep is offered; Redo stays hidden.
      if(CurrentAuctionIndex == 0 && _auctionData[CurrentAuctionIndex].PaintingsCompleted == 0)
      {
        RedoLevelBtn.gameObject.SetActive(false);
        KeepPaintingBtn.interactable = show;
        NavigationBtnsRoot.SetActive(show);
        KeepPaintingBtn.gameObject.SetActive(show);
      }
      else
      {
        KeepPaintingBtn.interactable = show;
        RedoLevelBtn.interactable = show;
        NavigationBtnsRoot.SetActive(show);
        RedoLevelBtn.gameObject.SetActive(show);
        KeepPaintingBtn.gameObject.SetActive(show);
      }
    }
    else
    {
      KeepPaintingBtn.interactable = false;
      RedoLevelBtn.interactable = false;
      NavigationBtnsRoot.SetActive(false);
      RedoLevelBtn.gameObject.SetActive(false);
      KeepPaintingBtn.gameObject.SetActive(false);
    }
  }

  public void ShowJudgingPhase()
  {
    // _isJudging blocks HandleInput from showing buttons until OnJudgingPhaseDone clears it.
    _isJudging = true;
    SetState(RedTreeManager.GameState.Judging);
    if(EnableJudgingPhase)
    {
      GetComponent<JudgingStage>().StartJudging();
    }
    else
    {
      OnJudgingPhaseDone();
    }
  }

  public void OnJudgingPhaseDone()
  {
    SetState(RedTreeManager.GameState.KeepRedo);
    _isJudging = false;
    ShowNavigationBtns(true);
  }

  private void TweenOutPainting()
  {
    RuntimeManager.PlayOneShot(TweenOutSFX, transform.position);

  }

  private void TweenOutEnded()
  {
    TweenInNextLevel();
  }

  private void TweenInNextLevel()
  {
    GoToNextLevel();
    _handleDrawingInput = false;
    float orthographicSize = Camera.main.orthographicSize;
    float screenRatio = Camera.main.aspect;
    // World width of the view: orthographic size is half the height. Example: size 5 with aspect
    // 16/9 gives about 17.78, and with a painting width of 6 the root moves to x ≈ 23.78, off the
    // right edge.
    float screenWidth = orthographicSize * screenRatio * 2;

    Vector3 farAwayPos = Vector3.right * (screenWidth + PaintingVisualWidth);

    PaintingRoot.transform.position = farAwayPos;

    float waitForARandomBit = 0.01f;
    // TweenIn runs by name after a 0.01-second delay.
    Invoke("TweenIn", waitForARandomBit);

  }

  private void TweenIn()
  {
    RuntimeManager.PlayOneShot(TweenInSFX, transform.position);
  }

  internal RedTreeManager.GameState GetState()
  {
    return _state;
  }

  public void GoToAuction(int auctionIndex, bool force = false)
  {
    // Without force, choosing the current auction only shows a popup.
    if(CurrentAuctionIndex == auctionIndex && !force)
    {
      MonoSingleton<GameManager>.instance.ShowPopup(PopupType.OneButtonDoNothing, "Already at this gallery", null, null, "OK");
      return;
    }
    CurrentAuctionIndex = auctionIndex;

    // if you are moving to a lower index auction, we will show the gallery state
    if (CurrentAuctionIndex < UnlockedAuctionIndex)
    {
      SetState(RedTreeManager.GameState.Gallery);
    }
    else if(CurrentAuctionIndex == UnlockedAuctionIndex)
    {
      if (_auctionData[CurrentAuctionIndex].IsReadyForAuction())
      {
        SetState(RedTreeManager.GameState.Selling);
      }
      else
      {
        SetState(RedTreeManager.GameState.Assignment);
      }
    }
    else
    {
      // set unlocked to surpassed index
      UnlockedAuctionIndex = CurrentAuctionIndex;
      SetState(RedTreeManager.GameState.NewAuction);
    }
  }

  public void GoToLevel(int levelIndex)
  {
    // Passes auction 0, but GoToLevel derives its seed index from CurrentAuctionIndex.
    GoToLevel(levelIndex, 0);
  }

  public void ResetProgress()
  {
    DirectoryInfo dir = new DirectoryInfo(Path.Combine(Application.persistentDataPath, MonoSingleton<GameManager>.instance.TheRedTreeSaveDir));

    // Deletes every file and subdirectory under the mode's save folder. If the folder does not
    // exist, GetFiles throws.
    foreach (FileInfo file in dir.GetFiles())
    {
        file.Delete();
    }
    foreach (DirectoryInfo subDirectory in dir.GetDirectories())
    {
        subDirectory.Delete(true);
    }
    MonoSingleton<GameManager>.instance.YourName = "";
    // The artist name is cleared and GameManager is saved with saveRedTree false, so this mode's
    // data is not rewritten right after deletion.
    MonoSingleton<GameManager>.instance.Save(saveRedTree:false);
  }

  public List<PaintingData> GetGalleryPaintingList()
  {
    return null;
  }

  public int GetMaxUncoveredPaintingIndex()
  {
    return 0;
  }
}
