using System;
using System.Collections;
using System.Collections.Generic;

using FMODUnity;
using WelneRia.Swizzle;
using BrilaNex.Core;
using BrilaNex.Core.ScriptableEvents;
using BrilaNex.Core.Singleton;
using UnityAtoms.BaseAtoms;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.Playables;
using UnityEngine.Serialization;
using Debug = UnityEngine.Debug;
using Random = UnityEngine.Random;

using DG.Tweening;

namespace CompositionRedBlueYellow
{
	public class MondrianManager : MonoSingleton<MondrianManager>, IGame
	{
		public int DebugSeed = -1;

		public float DelayGameAutoComplete = 0.2f;

		public float GridWidth = 5;
		public float GridHeight = 5;
		
		public float MinPlaneHeight = 0.5f;
		public float MinPlaneWidth = 0.5f;

		/// <summary>
		/// The amount of seconds it takes for paintings etc to tween in or out of the screen
		/// </summary>
		public float MoveInOutScreenDuration = 0.5f;

		/// <summary>
		/// The amount of time the next painting needs to wait before tweening in
		/// </summary>
		public float TweenInNextLevelDelay = 0.3f;

		/// <summary>
		/// The z position for the colored planes in the playfield
		/// </summary>
		public float ColorPlanesDepth = 1.0f;

		/// <summary>
		/// The amount of time waited before the UI button show
		/// </summary>
		public float PuzzleSolvedWaitTime = 0.8f;

		[Header("New Stuff")]

		CompRGBPaintingController _playerController;
		[SerializeField, FormerlySerializedAs("_puzzleView")]
		CompRGBPaintingView _playerView;

		CompRGBPaintingController _solutionController;
		CompRGBPaintingController _hintController;
		CompRGBPaintingModel _preMovesModel;
		Random.State _randomStateAfterPreMoves;
		[SerializeField]
		CompRGBPaintingView _solutionView;

		[SerializeField] 
		PuzzleMoveIndicators _puzzleMoveIndicatorView = null;

		[SerializeField]
		CompRGBLevelData _levelData;

		[SerializeField]
		CompRGBChapterTitleView _chapterTitleViewView;

		[Header("Debug")]
		[SerializeField]
		CompRGBDebugSettings _debugSettings;

		private int _debugLevel;

		[Header("GlobalSettings")]
		[SerializeField]
		GlobalGameSettings _globalGameSettings;

		public CompRGBLevelData LevelData { get { return _levelData; } }

		public int DebugLevel
		{
			set
			{
				_debugLevel = value;
				GoToLevel(_debugLevel);
			}
		}

		public int GetUnlockedLevelIndex(){ return UnlockedLevelIndex;}

		[SerializeField]
		CompRGBGameSettings _gameSettings;

		public event Action OnRequestReset;
		
		[Header("Size/Look settings")]
		public Material LineMaterial;
		public Vector2 LineWidthRange;

		public int nrOfRows = 3, nrOfColumns = 4;
		public float BackgroundScale = 5;

		public float PuzzleSolvedTimer = 0.0f;

		[SerializeField]
		float _lineOffsetCellSizeMultiplier;

		[Header("Environment")]
		public float SpacingBetweenGrids;

		[FormerlySerializedAs("MovesForPuzzleComplexity")]
		[FormerlySerializedAs("ColorsForPuzzleComplexity")]
		[Header("Puzzle settings")]
		public CompRGBPuzzleMoveSetSet MovesForLevels;

		int _seed;
		int _gameSeed;

		public int GameSeed
		{
			get { return _gameSeed; }
			set { _gameSeed = value; }
		}

		public int NrOfLevels { get { return _levelData.Levels.Count; } }

		public int MaxDivisions = 4;
		public int MinDivisions;

		public List<PaintingData> PaintingData = new List<PaintingData>();

		float _fireTime;

		[Header("Generation speed")]
		public float deltaFireTime = 0.2f;

		List<CompRGBPaintingView> grids = new List<CompRGBPaintingView>();

		[Header("UI")]
		public TMPro.TextMeshProUGUI PuzzleClicksText;
		public TMPro.TextMeshProUGUI PuzzleParText;
		public Color ToManyClicksColor;
		public GameObject PuzzeHUDRoot;

		public GameObject QuoteHUDRoot;
		public GameObject SignsRoot;

		public GameObject HintPrefab;
		[FormerlySerializedAs("HintBtn")]
		public GameObject HintBtnRoot;

		ProgressionManager _progressionManager;

		[FormerlySerializedAs("_restartBtn")]
		[SerializeField]
		GameObject _restartBtnRoot;
		[FormerlySerializedAs("_moveCounters")]
		[SerializeField]
		GameObject _moveCountersRoot;

		[SerializeField]
		GameObject _pleaseTouchSignLandscape;
		[SerializeField]
		GameObject _pleaseDontTouchSignLandscape;
		[SerializeField]
		GameObject _pleaseTouchSignPortrait;
		[SerializeField]
		GameObject _pleaseDontTouchSignPortrait;

		public GameObject UndoBtn;
		public GameObject HintBtn;
		public GameObject RestartBtn;

		public GameObject MoveCounter;

		public GameObject MoveIndicator;

		public bool _handleInput = true;
		bool _handleInputCached = true;

		[SerializeField]
		UnityAtoms.BaseAtoms.IntVariable _currentHintIndex;

		[SerializeField]
		UnityAtoms.BaseAtoms.IntVariable _currentLevelIndex;

		private int _resetRequestCounter = 0;
		private int _undoRequestCounter = 0;

		float _timeBeforeCursorHide = 3;

		public float HintZPos = 0;

		public int CurrentLevelIndex
		{
			get { return _currentLevelIndex.Value; }

			private set { _currentLevelIndex.Value = value; }
		}

		[FormerlySerializedAs("_onFingerTapTutorial")]
		[SerializeField]
		GameObject _onFingerTapTutorialLevel1;

		[SerializeField]
		GameObject _onFingerTapTutorialLevel50;

		public Color PuzzleClicksOnParColor;
		public Color PuzzleClicksOverParColor;

		bool _requestReset = false;

		GameObject _touchThePaintingAnimation;
		GameObject _restartButtonTutorialAnimation;
		public PlayableDirector TapQuoteToContinueTutorial;
		public GameObject HandIcon;

		public bool IsQuoteActive = false;

		public int CurrentQuoteIndex
		{
			get { return _currentQuoteIndex; }
			private set { _currentQuoteIndex = value; }
		}

		[Header("Quotes")]
		public int QuoteFrequency = 4;
		public float TimeBeforTapQuoteTutorial = 4;

		public int UnlockedLevelIndex;
		public int UnlockedQuoteIndex;

		#region Sounds

		[Header("Sounds")]
		private float toQuoteOrNot;		
		[EventRef]
		public string clickPaintingEventName;
		[EventRef]
		public string clickWrongPaintingEventName;
		[EventRef]
		public string levelCompletedSFX;
		[EventRef]
		public string niveauCompletedSFX;
	
		private float levelStartTime;
		#endregion
		
		[Header("Shadow")]
		public Vector2 DropShadowOffset;
		public Color ShadowColor;

		public Sprite SurfaceDetail;

		int _currentQuoteIndex;

		private bool takingsSnapshots = false;

		public GameObject HideMenuFullScreenButton;
		
		[SerializeField]
		public GameObject Solution;
		
		[SerializeField]
		GameObject Puzzle;
		
		[SerializeField]
		bool _portraitMode;

		#region UnityEvents
		
		[Header("UnityEvents")]
		public UnityEvent onLevelSetupStart;
		public UnityEvent onLevelSetupEnd;
		public UnityIntEvent onLevelGameplayStart;
		public UnityIntEvent onPuzzleSolved;
		public UnityEvent onLevelCleanUpStart;
		public UnityEvent onLevelCleanUpEnd;
		public UnityIntEvent onValidClick;
		public UnityEvent OnPlayerMoveEnded;
		public UnityEvent onMenuOpenEnd;
		#endregion
		
		#region General

		protected override void Awake()
		{
			EnableHandCursor(SingletonScriptableObject<GlobalGameSettings>.Instance.HandCursorEnabled.Value);
			base.Awake();

			if (!Application.isEditor)
			{
				Debug.unityLogger.logEnabled = false;
				Debug.unityLogger.logEnabled = false;
			}

			_progressionManager = FindObjectOfType<ProgressionManager>();
			_touchThePaintingAnimation = GameObject.FindGameObjectWithTag("TouchThePaintingSignTutorial");
			_restartButtonTutorialAnimation = GameObject.FindGameObjectWithTag("RestartButtonTutorial");

			MonoSingleton<GameManager>.instance.ActiveMiniGame = this;

			if (_onFingerTapTutorialLevel1 != null)
			{
				_onFingerTapTutorialLevel1.SetActive(false);
			}
			if (_onFingerTapTutorialLevel50 != null)
			{
				_onFingerTapTutorialLevel50.SetActive(false);
			}

			_originalPuzzleMoveIndicatorViewPos =
				_puzzleMoveIndicatorView.transform.position;

			_originalScreenWidth = _forceScreenWidth.Width;
			_originalScreenMinHeight = _forceScreenWidth.MinHeight;
			_originalHandCursorPos = _cursor.transform.position;
		}

		public void Save()
		{
			ES3Settings.defaultSettings.path =
				GameManager.instance.GetSavePath(GalleryType.TheStyle);

			ES3.Save(SaveLoadKeys.TheStyle.GameSeed, _gameSeed);
			ES3.Save(SaveLoadKeys.TheStyle.UnlockedLevelIndex, UnlockedLevelIndex);
			ES3.Save(SaveLoadKeys.TheStyle.UnlockedQuoteIndex, UnlockedQuoteIndex);
			ES3.Save(SaveLoadKeys.TheStyle.CurrentLevelIndex, CurrentLevelIndex);
			ES3.Save(SaveLoadKeys.TheStyle.CurrentQuoteIndex, _currentQuoteIndex);
			ES3.Save(SaveLoadKeys.TheStyle.IsQuote, IsQuoteActive);
			ES3.Save(SaveLoadKeys.TheStyle.PaintingData, PaintingData);
			_progressionManager?.Save();
		}

		public void Load()
		{
			ES3Settings.defaultSettings.path =
				GameManager.instance.GetSavePath(GalleryType.TheStyle);

			UnlockedLevelIndex =
				ES3.Load(SaveLoadKeys.TheStyle.UnlockedLevelIndex, -1);
			if (UnlockedLevelIndex == -1)
			{
				RestartGallery();
				return;
			}
			
			UnlockedQuoteIndex =
				ES3.Load(SaveLoadKeys.TheStyle.UnlockedQuoteIndex, -1);
			_gameSeed = ES3.Load(SaveLoadKeys.TheStyle.GameSeed, DateTime.Now.Second);
			CurrentLevelIndex =
				ES3.Load(SaveLoadKeys.TheStyle.CurrentLevelIndex, 0);
			_currentQuoteIndex =
				ES3.Load(SaveLoadKeys.TheStyle.CurrentQuoteIndex, 0);
			ES3.Load(SaveLoadKeys.TheStyle.IsQuote, false);
			PaintingData = ES3.Load<List<PaintingData>>(SaveLoadKeys.TheStyle.PaintingData);

			// Check in case the game is expanded upon in the future and has more levels then the saved paintingsdata
			for (var i = PaintingData.Count; i < NrOfLevels; i++)
			{
				PaintingData.Add(new PaintingData());
			}
			_progressionManager?.Load();
			GoToLevel(CurrentLevelIndex, _currentQuoteIndex);
		}

		private void DebugLoadStartRoom()
		{
			if (_debugSettings != null)
			{
				if (_debugSettings.StartRoom != 0)
				{
					GoToLevel(_debugSettings.StartRoom * 4);
				}
			}
		}

		void Start()
		{
			Cursor.visible = !_customCursorExists;

			Physics2D.simulationMode = SimulationMode2D.Script;
			Fmod_MusicPlayer.DeStijlMusicInst.start();

			if (SingletonScriptableObject<CompRGBDebugSettings>.Instance.InstallationMode)
			{
				Debug.Log ("displays connected: " + Display.displays.Length);
				// Display.displays[0] is the primary, default display and is always ON, so start at index 1.
				// Check if additional displays are available and activate each.
				for (int i = 1; i < Display.displays.Length && i < 2; i++)
				{
					Display.displays[i].Activate();
				}
			}
		}

		public event Action OnPuzzleUnSolved;

		private void OnEnable()
		{
			GalleryMenuUI _menu = FindObjectOfType<GalleryMenuUI>();
			if (_menu != null)
			{
				_menu.OnOpenStart.AddListener(OnMenuOpenStart);
				_menu.OnOpenEnd.AddListener(OnMenuOpenEnd);
				_menu.OnCloseStart.AddListener(OnMenuCloseStart);
			}
			TogglePortraitMode();
			TogglePortraitMode();
		}

		private void OnDisable()
		{
			GalleryMenuUI _menu = FindObjectOfType<GalleryMenuUI>();
			if (_menu != null)
			{
				_menu.OnOpenStart.RemoveListener(OnMenuOpenStart);
				_menu.OnOpenEnd.RemoveListener(OnMenuOpenEnd);
				_menu.OnCloseStart.RemoveListener(OnMenuCloseStart);
			}
		}

		void OnMenuOpenStart()
		{
			_handleInputCached = _handleInput;
			EnableInput (false);
			PuzzeHUDRoot.SetActive(false);
			QuoteHUDRoot.SetActive(false);
			Solution.SetActive(false);
			Puzzle.SetActive(false);
		}

		void OnMenuOpenEnd()
		{
			_progressionManager?.SmoothScrollToLevel(CurrentLevelIndex, GameManager.instance.IsLoading());
		}

		void OnMenuCloseStart()
		{
			EnableInput (_handleInputCached);
			PuzzeHUDRoot.SetActive(!IsQuoteActive);
			QuoteHUDRoot.SetActive(IsQuoteActive);
			Solution.SetActive(true);
			Puzzle.SetActive(true);
		}

		IEnumerator StartGameAtLevelIndex(int StartLevelIndex)
		{
			for (int i = 0; i < StartLevelIndex; i++)
			{
				GoToNextLevel(true);
				StartLevel();

				yield return new WaitForSeconds(0.25f);
			}
		}

		void Update()
		{
			var newEventSystem = GameManager.instance.InputSystem;
			if (_customCursorExists && _cursor != null)
			{
				var swCUrsor = _cursor.GetComponent<SWCursor>();
				if (swCUrsor != null && newEventSystem != null)
				{
					var screenCoordinates = new Vector3(newEventSystem.mousePosition.x, 
					                			newEventSystem.mousePosition.y, PlayFieldCam.nearClipPlane);			
					var worldCoordinates = PlayFieldCam.ScreenToWorldPoint(screenCoordinates);

					swCUrsor.SetCursorPosition(worldCoordinates);
					if (newEventSystem.GetMouseButtonDown(0))
					{
						swCUrsor.OnMouseLeftClick();
					}
				}
			}

			if (PuzzleSolvedTimer > 0)
			{
				PuzzleSolvedTimer -= Time.deltaTime;
				if (PuzzleSolvedTimer <= 0)
				{
					if (CheckIfPuzzleSolved())
					{
						StartCoroutine(PuzzleSolved());
					}
				}
			}

			if (_handleInput)
			{
				HandleInput();
			}

			if (_requestReset)
			{
				_resetRequestCounter++;
				if(AreHintsUnlocked())
					HintBtnRoot.SetActive(true);
				
				_requestReset = false;
				OnPuzzleRestartAnalyticsEvents();
				if (_playerController != null)
				{
					_playerController.CancelCTSToken();
				}

				CreateLevel(CurrentLevelIndex, _currentQuoteIndex);
				StartPuzzle();

				_fireTime = Time.time + deltaFireTime;
				OnRequestReset?.Invoke();
			}

			if (_globalGameSettings.EnableKeyboardDebug)
			{
				HandleDebugInput();
			}

			// Tut Display
			if (TouchThePaintingStartTimer > 0)
			{
				TouchThePaintingStartTimer -= Time.deltaTime;
				if (TouchThePaintingStartTimer <= 0)
				{
					ShowTouchThePaintingTutorial();
				}
			}
			
			DOTween.ManualUpdate(GameTime.deltaTime, GameTime.unscaledDeltaTime);
		}

		bool AreHintsUnlocked()
		{
			return  _resetRequestCounter >2;
		}

		void ShowHideCursorBasedOnActivity()
		{
			var newEventSystem = GameManager.instance.InputSystem;
			if (newEventSystem == null)
			{
				return;
			}
			var mousePressed = false;
			var mouseMoved = false;
			var touched = false;

			// Setup pressedness variables
			if (newEventSystem.GetMouseButton(0))
			{
				mousePressed = true;
			}

			//Is touched?
			if (newEventSystem.touchCount > 0)
			{
				touched = true;
			}

			// Set mousedness for the next frame allready here
			var mousePos = newEventSystem.mousePosition;
			if (mousePos != _previousMousePos)
			{
				mouseMoved = true;
			}

			if (mousePressed | mouseMoved)
			{
				_timer = 0.0f;
				EnableHandCursor(true);
				mousePressed = false;
				mouseMoved = false;
			}
			if (touched)
			{
				EnableHandCursor(false);
				_timer = -1f;
			}

			_previousMousePos = mousePos;
		}

		private void SmoothScrollToActiveLevelAfterLoad()
		{
			_progressionManager?.SmoothScrollToLevel(CurrentLevelIndex, true);
		}

		private void ShowTouchThePaintingTutorial()
		{
			if (_touchThePaintingAnimation != null)
			{
				_touchThePaintingAnimation.GetComponent<PlayableDirector>().
					Play();
			}
		}

		private void ShowRestartButtonTutorial()
		{
			_restartButtonTutorialAnimation.GetComponent<PlayableDirector>()
				.Play();
		}

		#endregion

		#region Undo

		public void RequestReset()
		{
			_requestReset = true;

		}

		public void RequestUndoMove()
		{
			if (_playerHistory.Count < 2)
			{
				Debug.LogError("Requested undo move but there is nothing to undo");
				return;
			}

			_undoRequestCounter++;
			if( _undoRequestCounter> 4)
				HintBtnRoot.SetActive(true);
			
			int index = ((_playerHistory.Count - 2) % _playerController.NrOfMovesInMoveSet);
	
			_playerController.SetModel(new CompRGBPaintingModel(_playerHistory[_playerHistory.Count - 2]));
			_playerController.SetNextMove(index);
			_puzzleMoveIndicatorView.HighlightIndicator(index);

			_playerHistory.RemoveAt(_playerHistory.Count - 1);

			Debug.Log(string.Format("Reset to history element {0}", index));
			Debug.Log(string.Format("Removed history element {0}", index + 1));
			Debug.Log(string.Format("Playerhistory contains {0} elements", _playerHistory.Count));
		}
		#endregion


		#region Gallery Management
		public void RestartGallery()
		{
			PaintingData.Clear();
			for (int i = 0; i < NrOfLevels; i++)
			{
				PaintingData.Add(new PaintingData());
			}
			_seed = _gameSeed = (int) DateTimeHelpers.ConvertToUnixTimestamp(DateTime.Now);
			UnlockedLevelIndex = _globalGameSettings.IsHomeDemoMode
				? SingletonScriptableObject<GlobalDemoSettings>.Instance.CompRYBDemoSettings.MinLevel
				: 0;
			UnlockedQuoteIndex = -1;
			CurrentLevelIndex = _globalGameSettings.IsHomeDemoMode 
				? SingletonScriptableObject<GlobalDemoSettings>.Instance.CompRYBDemoSettings.MinLevel -1
				: -1;
			_currentQuoteIndex = -1;
			_progressionManager?.RestartGallery();
			GoToNextLevel(true);
		}
		#endregion

		#region Input

		void HandleInput()
		{
		}

		void HandleDebugInput()
		{
			if (Input.GetKeyDown(KeyCode.V))
			{
				SingletonScriptableObject<CompRGBDebugSettings>.Instance.InstallationMode = !SingletonScriptableObject<CompRGBDebugSettings>.Instance.InstallationMode;
			}

			if (SingletonScriptableObject<CompRGBDebugSettings>.Instance.InstallationMode)
			{
				if (Input.GetKeyDown(KeyCode.Equals) || Input.GetKeyDown(KeyCode.KeypadPlus) || Input.GetKeyDown(KeyCode.Plus))
				{
					GameObject.FindWithTag("PlayFieldCam").GetComponent<Camera>().orthographicSize += 0.05f;
				}

				if (Input.GetKeyDown(KeyCode.Minus) || Input.GetKeyDown(KeyCode.KeypadMinus))
				{
					GameObject.FindWithTag("PlayFieldCam").GetComponent<Camera>().orthographicSize -= 0.05f;
				}

				float moveHor = Input.GetAxis("Horizontal");
				float moveVer = Input.GetAxis("Vertical");
				Vector2 movementVector = new Vector2(moveHor * Time.deltaTime, moveVer * Time.deltaTime);

				if (movementVector != Vector2.zero)
				{
					Camera cam = GameObject.FindWithTag("PlayFieldCam").GetComponent<Camera>();
					Vector3 newPos = cam.transform.position;
					newPos.x += movementVector.x;
					newPos.y += movementVector.y;
					cam.transform.position = newPos;
				}

				if (Input.GetKeyDown(KeyCode.D))
				{
					Camera cam = GameObject.FindWithTag("PlayFieldCam").GetComponent<Camera>();
					int displayIndex = cam.targetDisplay;
					displayIndex++;
					if (displayIndex >= 8)
					{
						displayIndex = 0;
					}

					cam.targetDisplay = displayIndex;
				}
			}

			if (Input.GetKeyDown(KeyCode.R))
			{
				RequestReset();
			}
			if (Input.GetKeyDown(KeyCode.U))
			{
				RequestUndoMove();
			}

			if (Input.GetKeyDown(KeyCode.E))
			{
				ResetLevelWithNewSeed();
			}
			
			if (Input.GetKeyDown(KeyCode.T) && Input.GetKey(KeyCode.LeftControl))
			{
				TogglePortraitMode();
			}
			else if (Input.GetKeyDown(KeyCode.T))
			{
				CurrentLevelIndex--;

				CurrentLevelIndex = Mathf.Clamp(CurrentLevelIndex, 0,
					CurrentLevelIndex);
				GoToLevel(CurrentLevelIndex);

				OnPuzzleUnSolved?.Invoke();
			}

			if (Input.GetKeyDown(KeyCode.Space))
			{
				if (Time.time > _fireTime)
				{
					if (IsQuoteActive)
					{
						RuntimeManager.StudioSystem.setParameterByName("Quote", 0.0f);
						GoToNextLevel();
						IsQuoteActive = false;
					}
					else
					{
						StartCoroutine(PuzzleSolved());
					}
					_fireTime = Time.time + deltaFireTime;
				}
			}

			if (Input.GetKeyDown(KeyCode.F))
			{
				CompleteGameSecretButtonPressed();
			}

			if (Input.GetKeyDown(KeyCode.O))
			{
				var showHint = true;
				while (showHint)
				{
					showHint = MonoSingleton<MondrianManager>.instance.ShowNextHint();
				}
			}

			if (Input.GetKeyDown(KeyCode.I))
			{
				_debugSettings.ShowIndices = !_debugSettings.ShowIndices;
			}

			if (Input.GetKeyDown(KeyCode.Q))
			{
				SmoothScrollToActiveLevelAfterLoad();
			}

			if (Input.GetKeyDown(KeyCode.Y))
			{
				if (_transposeCoroutine != null)
				{
					StopCoroutine(_transposeCoroutine);
					_transposeCoroutine = null;
					return;
				}
				_transposeCoroutine = StartCoroutine(_progressionManager
					.TransposePaintingIconsCoroutine(
						_transposeAnimationStepSize,
						_transposeAnimationStepDuration
					)
				);
			}
		}
		#endregion

		public void CompleteGameSecretButtonPressed()
		{
			StartCoroutine(DebugFastForwardGame(_levelData.Levels.Count - 1));
		}

		public void ToggleShowSolution()
		{
			_debugSettings.ShowSolution = !_debugSettings.ShowSolution;
		}

		void Hack2()
		{
			_restartButtonTutorialAnimation.GetComponent<PlayableDirector>().Stop();
		}

		void GoToNextLevel(bool tweenIn = true)
		{
			int nextLevelIndex = CurrentLevelIndex + 1;
			
			GoToLevel(nextLevelIndex, _currentQuoteIndex, false, tweenIn);
		}

		public void GoToLevel(int levelIndex)
		{
			GoToLevel(levelIndex, false);
		}

		void GoToLevel(int levelIndex, bool tweenIn)
		{
			GoToLevel(levelIndex, 0, false, tweenIn);
		}

		public void GoToQuote(int newQuoteIndex)
		{
			GoToLevel(CurrentLevelIndex, newQuoteIndex, true, true);
		}

		void GoToLevel(int levelIndex, int quoteIndex, bool isQuote = false, bool tweenIn = true)
		{
			if (levelIndex >= _levelData.Levels.Count)
			{
				GameCompleted();
				return;
			}

			CurrentLevelIndex = levelIndex;

			HintBtnRoot.gameObject.SetActive(false);
			_resetRequestCounter = 0;
			_undoRequestCounter = 0;
			_progressionManager?.UnhighlightAll();
			
			if (isQuote)
			{
				Invoke(nameof(ShowTapQuoteToContinueTutorial), TimeBeforTapQuoteTutorial);
				CreateQuote(levelIndex, quoteIndex);
			}
			else
			{
				this.levelStartTime = Time.time;

				if (_progressionManager != null && _progressionManager.IsLevelLocked(levelIndex))
				{
					_progressionManager?.UnlockLevelNoImage(levelIndex);
				}

				MonoSingleton<CommandDataDrivenExecuter>.instance.Stop();

				List<CommandSO> preLevelCommands = _levelData.Levels[levelIndex].PreLevelCommands;
				if (preLevelCommands != null && preLevelCommands.Count > 0 && !SingletonScriptableObject<CompRGBDebugSettings>.Instance.SkipPreLevelCommands)
				{
					foreach (CommandSO preLevelCommand in preLevelCommands)
					{
						MonoSingleton<CommandDataDrivenExecuter>.instance.AddCommand(preLevelCommand);
					}

					ActionCommandSO actionCommandSo = ScriptableObject.CreateInstance<ActionCommandSO>();
					actionCommandSo.SetAction(() => {
					                          	StartCoroutine(CreateAndShowLevel(levelIndex,
					                          	                                  tweenIn));
					                          });

					MonoSingleton<CommandDataDrivenExecuter>.instance.AddCommand(actionCommandSo);
					MonoSingleton<CommandDataDrivenExecuter>.instance.Update();
				}
				else
				{
					StartCoroutine(CreateAndShowLevel(levelIndex, tweenIn));
				}
			}

			_progressionManager?.HighlightLevel(levelIndex, quoteIndex, isQuote);
			CheckIfShouldShowEndOfDemoPopup(levelIndex);
		}

		public void CheckIfShouldShowEndOfDemoPopup(int levelIndex)
		{
			if (_globalGameSettings.IsHomeDemoMode)
			{
				if (_globalGameSettings.IsTimedDemo)
				{
					if (GameManager.instance.GetTBYBTimer(GalleryType.TheStyle).ended
						&& levelIndex >= UnlockedLevelIndex)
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
					if (levelIndex > SingletonScriptableObject<GlobalDemoSettings>.Instance.CompRYBDemoSettings.MaxLevel
						|| SingletonScriptableObject<GlobalDemoSettings>.Instance.GallerysNotAvailableInDemo.Contains(GalleryType.TheStyle))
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

		void GameCompleted()
		{
			_onGameCompleted?.Invoke();
		}

		IEnumerator CreateAndShowLevel(int levelIndex, bool tweenIn)
		{
			RuntimeManager.StudioSystem.setParameterByName("Quote", 0.0f);

			_playerView.gameObject.SetActive(false);
			_solutionView.gameObject.SetActive(false);
			
			CreateLevel(levelIndex, 0);
		
			OnPuzzleStartAnalyticsEvents();
			
			if (tweenIn)
			{
				SetPaintingsOutsideScreen();
			}
			else
			{
				SetPaintingsDefaultPos();
			}
			
			if (tweenIn)
			{
				_playerView.DrawButtons(_playerController);

				yield return _puzzleMoveIndicatorView.ShowIndicatorsAnimated();
				yield return TweenInLevel();
			}
			else
			{
				_playerView.DrawButtons(_playerController);
				_playerView.gameObject.SetActive(true);
				_solutionView.gameObject.SetActive(true);
			}

			StartLevel();
			_playerController.StartPuzzle();
			
			_onFingerTapTutorialLevel1.SetActive(false);
			if (_onFingerTapTutorialLevel50 != null)
			{
				if (levelIndex == 50)
				{
					_onFingerTapTutorialLevel50.SetActive(true);
				}
				else
				{
					_onFingerTapTutorialLevel50.SetActive(false);
				}
			}
		}

		private void SetPaintingsDefaultPos()
		{
			if (!_portraitMode)
			{
				var playerViewPos = _playerView.transform.position;
				playerViewPos.x = _playerController.Origin.x;
				_playerView.transform.position = playerViewPos;

				var solutionViewPos = _solutionView.transform.position;
				solutionViewPos.x = _solutionController.Origin.x;
				_solutionView.transform.position = solutionViewPos;
			}
			else
			{
				var playerViewPos = _playerView.transform.position;
				playerViewPos.y = _playerController.Origin.x;
				_playerView.transform.position = playerViewPos;

				var solutionViewPos = _solutionView.transform.position;
				solutionViewPos.y = _solutionController.Origin.x;
				_solutionView.transform.position = solutionViewPos;
			}
		}

		void StartPuzzle()
		{
			_playerController.StartPuzzle();
		}

		public void CreateLevel(int levelIndex, int quoteIndex)
		{
			CurrentLevelIndex = levelIndex;
			_currentQuoteIndex = quoteIndex;

			//Check if your campaign is alltime best ATM
			if (CurrentLevelIndex > UnlockedLevelIndex)
			{
				UnlockedLevelIndex = CurrentLevelIndex;
			}

			if (_currentQuoteIndex > UnlockedQuoteIndex)
			{
				UnlockedQuoteIndex = _currentQuoteIndex;
			}

			IsQuoteActive = false;
			
			_currentHintIndex.Value = 0;
			_hintGOs.DestroyGameObjectsAndClear();
			
			PuzzeHUDRoot.SetActive(true);
			QuoteHUDRoot.SetActive(false);
			_restartButtonTutorialAnimation.GetComponent<PlayableDirector>().Stop();
			_restartButtonTutorialAnimation.GetComponent<PlayableDirector>().Play();
			Invoke(nameof(Hack2), .1f);

			EnableInput(true);

			_levelSetupData = new CompRGBPuzzleSetupData();
			FillLevelSetupData(ref _levelSetupData);

			_seed = _gameSeed + levelIndex;
			if (_levelSetupData.SeedOverwrite != -1)
			{
				_seed = _levelSetupData.SeedOverwrite;
			}

			if (_levelSetupData.OverrideNiveauForFMOD > 0)
			{
				Fmod_MusicPlayer.DeStijlMusicInst.setParameterByName("Niveau", _levelSetupData.OverrideNiveauForFMOD);
			}
			else
			{
				var fmodNiveau = (levelIndex) / 4 + 1;
				Fmod_MusicPlayer.DeStijlMusicInst.setParameterByName("Niveau", fmodNiveau);
			}
			Fmod_MusicPlayer.DeStijlMusicInst.setParameterByName("Level", levelIndex);
			if (!SetupSolution())
			{
				return;
			}
			SetupPlayfield(_levelSetupData);
			SetupHints(_levelSetupData);
		}

		private bool SetupSolution()
		{
			// Set global state for construction of the level
			CompRGBGlobalData.IsSimulation = true;
			
			Random.InitState(_seed);

			_levelSetupData.CenterWorldPos = Vector3.left * ((_levelSetupData.WorldWidth + SpacingBetweenGrids) * 0.5f) + Vector3.up * 0.03f;
			// Create the solution
			_solutionController = new CompRGBPaintingController (_solutionView, _levelSetupData, null);
		
			// Do all pre-moves
			CompRGBPuzzleGenerator.ExecutePreMoves(ref _seed, ref _solutionController);

			// Cache the premove model so that the playground can be recreated
			_preMovesModel = new CompRGBPaintingModel(_solutionController.PaintingModel);
			_randomStateAfterPreMoves = Random.state;

			// Create solution controller
			if (!CreatePuzzle(_levelSetupData, ref _solutionView, ref  _solutionController))
			{
				CompRGBGlobalData.IsSimulation = false;
				return false;
			}

			// End states
			CompRGBGlobalData.IsSimulation = false;
			return true;
		}

		private bool CreatePuzzle(CompRGBPuzzleSetupData setupData, ref CompRGBPaintingView view, ref CompRGBPaintingController controller)
		{
			// Reset random state to achieve deterministic results
			Random.state = _randomStateAfterPreMoves;

			// Clear the drawing data
			view?.Clear();

			// Setup fw/outer functions
			if (setupData.ChooseYourOwnMoveMode)
			{
				controller.OnStartPuzzle = controller.OnStartPuzzleRandom;
				controller.OnMoveFinished = controller.OnMoveFinishedRandomNextMove;
			}
			else
			{
				controller.OnStartPuzzle = controller.OnStartPuzzleDefault;
				controller.OnMoveFinished = controller.OnMoveFinishedGoToNextMove;
			}

			// Generate the model/data that represents your playing surface and what you need to do
			if (!CompRGBPuzzleGenerator.GeneratePuzzle(_seed, ref controller))
				return false;
			
			// Setup view
			view?.InitView(setupData, false);
			return true;
		}

		private void SetupPlayfield(CompRGBPuzzleSetupData setupData)
		{
			// Cleanup
			_playerView.Clear();
			
			// Set global state for construction of the level
			CompRGBGlobalData.IsSimulation = false;

			setupData.CenterWorldPos = Vector3.right * ((setupData.WorldWidth + SpacingBetweenGrids) * 0.5f) + Vector3.up * 0.03f;

			// Create Visuals
			if (_playerController != null)
			{
				_playerController.OnMoveMade -= OnPlayerMoveMade;
			}

			if (_playerController != null)
			{
				_playerController.OnNextMove -= OnPlayerNextMove;
			}

			_playerController = new CompRGBPaintingController(_playerView, setupData, _solutionController.PaintingModel);
			CompRGBPaintingModel model = new CompRGBPaintingModel(_preMovesModel);
			_playerController.SetModel(model);
			_playerHistory.Clear();
			_playerHistory.Add(new CompRGBPaintingModel(model));
			_playerController.OnMoveMade += OnPlayerMoveMade;
			_playerController.OnNextMove += OnPlayerNextMove;
			_playerController.OnMoveFinished = _levelSetupData.ChooseYourOwnMoveMode ? _playerController.OnMoveFinishedDoNothing : _playerController.OnMoveFinishedGoToNextMove;
			
			UpdateMoveCounterHUD(0);

			// Level requires the player not to select the moves in order
			bool unlockNextPuzzleMoveButton = setupData.ChooseYourOwnMoveMode;
			_puzzleMoveIndicatorView.CreateIndicators(setupData, _playerController, unlockNextPuzzleMoveButton);

			_playerView.InitView(setupData, true);
		}

		private void SetupHints(
			CompRGBPuzzleSetupData setupData
		)
		{
			// Calculate next move for display
			_hintController = new CompRGBPaintingController (null, setupData, _solutionController.PaintingModel);
			CompRGBPaintingModel model = new CompRGBPaintingModel(_preMovesModel);
			_hintController.SetModel(model, false);

			CompRGBPaintingView emptyView = null;
			CompRGBGlobalData.IsSimulation = true;
			CreatePuzzle(_levelSetupData, ref emptyView, ref _hintController);
			
			// reset move index and goto nextmove bcs cpc can't see next hints bcs solutioncontroller is used.
			model = new CompRGBPaintingModel(_preMovesModel);
			_hintController.SetModel(model, false, false);
			CompRGBGlobalData.IsSimulation = false;
		}

		void FillLevelSetupData(ref CompRGBPuzzleSetupData data)
		{
			data.CopyFrom(_levelData.Levels[CurrentLevelIndex]);
			FillDifficultyDetailsForLevel(ref data, CurrentLevelIndex);
		}

		public bool ShowBackground { get; set; }

		public void ShowSigns(bool show)
		{
			SignsRoot.SetActive(show);
		}

		public void CheckIfPuzzleSolvedAfterMove()
		{
			if (CheckIfPuzzleSolved())
			{
				StartCoroutine(PuzzleSolved());
			}
		}

		IEnumerator PuzzleSolved()
		{
			_playerController.Interactable = false;
			EnableInput(false);

			yield return new WaitForSeconds(PuzzleSolvedWaitTime);
			onPuzzleSolved?.Invoke(CurrentLevelIndex);
			int currentScore = PaintingData[CurrentLevelIndex].Score;
			int playerScore = _playerController.MovesMade;
			
			var firstCompletion = currentScore == -1;
			var betterScore = playerScore < currentScore;
			
			if (playerScore != 0 && (betterScore || firstCompletion))
			{
				SetScore(playerScore);
			}
			
			PlayLevelCompletedSFX();

			OnPuzzleCompleteAnalyticsEvents();
			
			if (SingletonScriptableObject<CompRGBDebugSettings>.Instance.InstallationMode)
			{
				GoToNextLevel(false);
			}
			else
			{
				yield return TweenOutLevel();
			
				List<CommandSO> postLevelCommands = _levelData.Levels[CurrentLevelIndex].PostLevelCommands;
				if (postLevelCommands != null && postLevelCommands.Count > 0 && !SingletonScriptableObject<CompRGBDebugSettings>.Instance.SkipPostLevelCommands)
				{
					foreach (CommandSO postLevelCommand in postLevelCommands)
					{
						MonoSingleton<CommandDataDrivenExecuter>.instance.AddCommand(postLevelCommand);
					}

					ActionCommandSO actionCommandSo = ScriptableObject.CreateInstance<ActionCommandSO>();
					actionCommandSo.SetAction(() => { GoToNextLevel(); });

					MonoSingleton<CommandDataDrivenExecuter>.instance.AddCommand(actionCommandSo);
				}
				else
				{
					GoToNextLevel();
				}
			}
		}

		private void SetScore(int score)
		{
			PaintingData[CurrentLevelIndex].Score = score;
			_progressionManager?.UpdateScoreUI(CurrentLevelIndex, score);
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

		IEnumerator TweenOutLevel()
		{
			Tweener tweener = null;
			if (_portraitMode)
			{
				tweener = _playerView.transform.DOMoveX(10f, MoveInOutScreenDuration).SetEase(Ease.OutSine);
				_solutionView.transform.DOMoveX(-10f, MoveInOutScreenDuration).SetEase(Ease.OutSine);
			}
			else
			{
				tweener = _playerView.transform.DOMoveX(10f, MoveInOutScreenDuration).SetEase(Ease.OutSine);
				_solutionView.transform.DOMoveX(-10f, MoveInOutScreenDuration).SetEase(Ease.OutSine);
			}

			yield return tweener?.WaitForCompletion();
		}

		private void PlayLevelCompletedSFX()
		{
			toQuoteOrNot = (CurrentLevelIndex + 1) / 4.0f;
			if (Mathf.Approximately(toQuoteOrNot, Mathf.RoundToInt(toQuoteOrNot)))
			{
				RuntimeManager.PlayOneShot(niveauCompletedSFX);
			}
			else
			{
				RuntimeManager.PlayOneShot(levelCompletedSFX);
			}
		}

		IEnumerator TweenInLevel()
		{
			EnableInput(false);


			if (!_portraitMode)
			{
				_playerView.gameObject.SetActive(true);
				Tweener tweenIn = _playerView.transform.DOMoveX(_playerController.Origin.x, MoveInOutScreenDuration)
					.SetEase(Ease.OutSine).SetUpdate(UpdateType.Manual, true);
				
				_solutionView.gameObject.SetActive(true);
				_solutionView.transform.DOMoveX(_solutionController.Origin.x, MoveInOutScreenDuration)
					.SetEase(Ease.OutSine).SetUpdate(UpdateType.Manual, true);
				
				yield return tweenIn.WaitForCompletion();
			}
			else
			{
				_playerView.gameObject.SetActive(true);
				_playerView.transform.DOMoveY(_playerController.Origin.x, MoveInOutScreenDuration)
					.SetEase(Ease.OutSine).SetUpdate(UpdateType.Manual, true);
				
				_solutionView.gameObject.SetActive(true);
				_solutionView.transform.DOMoveY(_solutionController.Origin.x, MoveInOutScreenDuration)
					.SetEase(Ease.OutSine).SetUpdate(UpdateType.Manual, true);
			}
		}

		void SetPaintingsOutsideScreen()
		{
			if (_portraitMode)
			{
				var playerViewPos = _playerController.Origin;
				playerViewPos.y = - 6.75f - GridHeight;
				_playerView.transform.position = playerViewPos;

				var solutionViewPos = _solutionController.Origin;
				solutionViewPos.y = 6.75f + GridHeight;
				_solutionView.transform.position = solutionViewPos;
			}
			else
			{
				var playerViewPos = _playerController.Origin;
				playerViewPos.x = 6.75f + GridWidth;
				_playerView.transform.position = playerViewPos;

				var solutionViewPos = _solutionController.Origin;
				solutionViewPos.x = -6.75f - GridWidth;
				_solutionView.transform.position = solutionViewPos;
			}
		}

		void StartLevel()
		{		
			if (_progressionManager != null && _progressionManager.IsSnapshotMissing(CurrentLevelIndex))
			{
				this.InvokeWithDelay(TakeProgressionMenuPaintingSnapshot, 0.1f);
			}

			EnableInput(true);
			onLevelGameplayStart?.Invoke(CurrentLevelIndex);
		}

		void TakeProgressionMenuPaintingSnapshot()
		{
			_progressionManager?.TakePaintingSnapshot(CurrentLevelIndex, _currentQuoteIndex);
		}
		
		IEnumerator TakeProgressionMenuQuoteSnapShot(int levelIndex, int quoteIndex)
		{
			yield return new WaitForFixedUpdate();

			// Take snapshot
			_progressionManager?.TakeQuoteSnapshot(levelIndex, quoteIndex);
		}

		void EnableInput(bool enable)
		{
			_handleInput = enable;
		}

		void CreateQuote(int levelIndex, int quoteIndex)
		{
		}

		#region Puzzle Helper Methods

		public bool CheckIfPuzzleSolved()
		{
			return _solutionController.PaintingModel == _playerController.PaintingModel;
		}

		#endregion

		void HACK()
		{
			_touchThePaintingAnimation.GetComponent<PlayableDirector>().Stop();
		}

		Camera PlayFieldCam => GameObject.FindWithTag("PlayFieldCam").GetComponent<Camera>();

		void OnPlayerNextMove(int moveIndex)
		{
			_puzzleMoveIndicatorView.HighlightIndicator(moveIndex);
		}
		
		void OnPlayerMoveMade(int nrOfMoves)
		{
			if (nrOfMoves > GetNrOfMovesForCurrentLevel())
			{
				ShowRestartButtonTutorial();
			}

			// After determining the final painting, be sure that the indices
			// used are those of the solution painting (not the one created after preMoves)
			// to ensure correct highlighting
			SyncPaintingIndices();

			OnPlayerMoveEnded?.Invoke();
			_playerView.RecreateView();
			UpdateMoveCounterHUD(nrOfMoves);
			CheckIfPuzzleSolvedAfterMove();
			
			AddMoveToUndoHistory();
		}

		void AddMoveToUndoHistory()
		{
			_playerHistory.Add(new CompRGBPaintingModel(_playerController.PaintingModel));
		}
		
		void SyncPaintingIndices()
		{
			var solutionPlanes = _solutionController.PaintingModel.Planes;
			var playerPlanes = _playerController.PaintingModel.Planes;
			
			if (solutionPlanes.Count != playerPlanes.Count)
			{
				return;
			}
			var newPlaneOrder = new List<CompRGBPlane>(solutionPlanes.Count);
			foreach (var solutionPlane in solutionPlanes)
			{
				var playerPlane = playerPlanes.Find(plane => plane == solutionPlane);
				if (playerPlane != null)
				{
					newPlaneOrder.Add(playerPlane);
				}
			}

			if (newPlaneOrder.Count != solutionPlanes.Count)
			{
				return;
			}
			
			_playerController.PaintingModel.Planes = newPlaneOrder;
			_playerController.PaintingModel.CacheNeighbours();
		}

		void UpdateMoveCounterHUD(int nrOfMoves)
		{
			string nrOfMovesStr = nrOfMoves.ToString();
			string parTimeStr = _levelSetupData.NrOfMoves.ToString();

			if (nrOfMoves > GetNrOfMovesForCurrentLevel())
			{
				parTimeStr = "<color=#" + ColorUtility.ToHtmlStringRGB(PuzzleClicksOverParColor) + ">" + parTimeStr + "</color>";
			}
			else
			{
				parTimeStr = "<color=#" + ColorUtility.ToHtmlStringRGB(PuzzleClicksOnParColor) + ">" + parTimeStr + "</color>";
			}

			string reFormattedMovesCounter = "";
			for (int i = 0; i < nrOfMovesStr.Length; i++)
			{
				reFormattedMovesCounter += nrOfMovesStr[i];
				if (i != nrOfMovesStr.Length - 1)
				{
					reFormattedMovesCounter += "<br>";
				}
			}

			nrOfMovesStr = reFormattedMovesCounter;
			
			PuzzleParText.text = parTimeStr;
			PuzzleClicksText.text = nrOfMovesStr;
		}

		#region Getters

		void OnGUI()
		{
			if (!_debugSettings.ShowSolution)
			{
			}
		}

		public int GetNrOfMovesForCurrentLevel()
		{
			return _levelSetupData.NrOfMoves;
		}

		public int GetNrOfMovesForLevel(int levelIndex)
		{
			return _levelData.Levels[levelIndex].NrOfMoves;
		}

		public void FillDifficultyDetailsForLevel(ref CompRGBPuzzleSetupData data, int levelIndex)
		{
			var manager = MonoSingleton<MondrianManager>.instance;
			bool isIntroLevel = levelIndex == 0 || levelIndex == 1;

			if (isIntroLevel && !SingletonScriptableObject<CompRGBDebugSettings>.Instance.InstallationMode)
			{
				data.WorldWidth = 4;
				data.WorldHeight = 4;
				manager.ShowSigns(true);
				manager.SpacingBetweenGrids = 2;
				data.BackgroundScale = Vector3.one * 4f / 5f;
				return;
			}

			manager.SpacingBetweenGrids = 1;
			manager.ShowSigns(false);
			data.BackgroundScale = Vector3.one;
		}
		
		public int GetNrOfNiveaus()
		{
			return 0;
		}

		#endregion

		public GalleryType GetGalleryType() { return GalleryType.TheStyle; }

		string GetQuoteTextFromQuoteType(QuotesTheStyle quoteType)
		{
			switch (quoteType)
			{
				case QuotesTheStyle.Curves: return I2.Loc.ScriptLocalization.QuotesTheStyle.Curves;

				case QuotesTheStyle.ArtIsForEverybody: return I2.Loc.ScriptLocalization.QuotesTheStyle.ArtIsForEverybody;

				case QuotesTheStyle.CollectiveArt: return I2.Loc.ScriptLocalization.QuotesTheStyle.CollectiveArt;

				case QuotesTheStyle.Dogmatic: return I2.Loc.ScriptLocalization.QuotesTheStyle.Dogmatic;

				case QuotesTheStyle.Freedom: return I2.Loc.ScriptLocalization.QuotesTheStyle.Freedom;

				case QuotesTheStyle.IntellectIntuition: return I2.Loc.ScriptLocalization.QuotesTheStyle.IntellectIntuition;

				case QuotesTheStyle.PositionArtistHumble: return I2.Loc.ScriptLocalization.QuotesTheStyle.PositionArtistHumble;

				case QuotesTheStyle.Relationships: return I2.Loc.ScriptLocalization.QuotesTheStyle.Relationships;

				case QuotesTheStyle.SquareVsCross: return I2.Loc.ScriptLocalization.QuotesTheStyle.SquareVsCross;

				default: return "";
			}
		}
		
		public string GetStoryTermFromStoryEnum(StoryTheStyle story)
		{
			switch (story)
			{
				case StoryTheStyle.ThisWay: return "GalleryTheStyle/This Way";
				case StoryTheStyle.Welcome: return "GalleryTheStyle/Welcome";
				case StoryTheStyle.SliceOfLive: return "GalleryTheStyle/SliceOfLive";
				case StoryTheStyle.CreativeProcess: return "GalleryTheStyle/CreativeProcess";
				case StoryTheStyle.Holland: return "GalleryTheStyle/Holland";
				case StoryTheStyle.Pronounciation: return "GalleryTheStyle/Pronounciation";
				case StoryTheStyle.WorldWar: return "GalleryTheStyle/WorldWar";
				case StoryTheStyle.Utopian: return "GalleryTheStyle/Utopian";
				case StoryTheStyle.TheEssentials: return "GalleryTheStyle/TheEssentials";
				case StoryTheStyle.Abstract: return "GalleryTheStyle/Abstract";
				case StoryTheStyle.PureAbstraction: return "GalleryTheStyle/PureAbstraction";
				case StoryTheStyle.StraightLines: return "GalleryTheStyle/StraightLines";
				case StoryTheStyle.InComparison: return "GalleryTheStyle/InComparison";
				case StoryTheStyle.MembersOfTheStyle: return "GalleryTheStyle/MembersOfTheStyle";
				case StoryTheStyle.Mondrian: return "GalleryTheStyle/Mondrian";
				case StoryTheStyle.NotFramed: return "GalleryTheStyle/NotFramed";
				case StoryTheStyle.VanDoesburg: return "GalleryTheStyle/VanDoesburg";
				case StoryTheStyle.Split: return "GalleryTheStyle/Split";
				case StoryTheStyle.DeathVanDoesburg: return "GalleryTheStyle/DeathVanDoesburg";	
				case StoryTheStyle.ThanksForVisiting: return "GalleryTheStyle/ThanksForVisiting";
				case StoryTheStyle.Max:
				default:
					Debug.LogError("Shouldn't get here. Add Story enum?");
					return "";
			}
		}

		private void ShowTapQuoteToContinueTutorial()
		{
			TapQuoteToContinueTutorial.Play();
		}
		
		private void ResetLevelWithNewSeed()
		{
			_requestReset = true;
			_seed = _gameSeed = (int) DateTimeHelpers.ConvertToUnixTimestamp(DateTime.Now);
		}

		IEnumerator DebugFastForwardGame(int completeTilleLevelIndex)
		{
			float _cachedMoveInOutScreenDuration = MoveInOutScreenDuration;
			float _cachedTweenInNextLevelDelay = TweenInNextLevelDelay;
			bool cachedSkipPreLevelCommands = SingletonScriptableObject<CompRGBDebugSettings>.
			                                  Instance.SkipPreLevelCommands;
			bool cachedSkipPostLevelCommands = SingletonScriptableObject<CompRGBDebugSettings>.
			                                   Instance.SkipPostLevelCommands;
			float cachedIndicatorAppearDuration = _puzzleMoveIndicatorView.AppearDuration;
			float cachedIndicatorAppearInterval = _puzzleMoveIndicatorView.AppearInterval;

			MoveInOutScreenDuration = 0.0f;
			TweenInNextLevelDelay = 0.0f;
			SingletonScriptableObject<CompRGBDebugSettings>.Instance.SkipPreLevelCommands = true;
			SingletonScriptableObject<CompRGBDebugSettings>.Instance.SkipPostLevelCommands = true;
			_puzzleMoveIndicatorView.AppearDuration = 0;
			_puzzleMoveIndicatorView.AppearInterval = 0;
			_puzzleMoveIndicatorView.gameObject.SetActive(false);

			_cancelDebugFastForwardRequested = false;
			
			for (int i = CurrentLevelIndex; i <= completeTilleLevelIndex; i++)
			{
				StartCoroutine(CompleteLevelDebug(i));
				yield return new WaitWhile(() => takingsSnapshots);

				if (_cancelDebugFastForwardRequested)
				{
					// Do this so that up untill point of cancellation also the paintings are unlocked
					completeTilleLevelIndex = i;
					break;
				}
			}

			_cancelDebugFastForwardRequested = false;
			
			MoveInOutScreenDuration = _cachedMoveInOutScreenDuration;
			TweenInNextLevelDelay = _cachedTweenInNextLevelDelay;
			
			SingletonScriptableObject<CompRGBDebugSettings>.Instance.SkipPostLevelCommands = cachedSkipPostLevelCommands;
			SingletonScriptableObject<CompRGBDebugSettings>.Instance.SkipPreLevelCommands = cachedSkipPreLevelCommands;
			_puzzleMoveIndicatorView.gameObject.SetActive(true);
			_puzzleMoveIndicatorView.AppearDuration = cachedIndicatorAppearDuration;
			_puzzleMoveIndicatorView.AppearInterval = cachedIndicatorAppearInterval;

			CurrentLevelIndex = completeTilleLevelIndex;
			UnlockedLevelIndex = completeTilleLevelIndex;
		}

		IEnumerator CompleteLevelDebug(int index)
		{
			takingsSnapshots = true;
			
			GoToLevel(index, false);
			TakeProgressionMenuPaintingSnapshot();
			
			_progressionManager?.UpdateScoreUI(index, 1);

			yield return new WaitForEndOfFrame();
			yield return new WaitForSecondsRealtime(DelayGameAutoComplete);
			takingsSnapshots = false;
		}

		public List<PaintingData> GetGalleryPaintingList()
		{
			return PaintingData;
		}

		public int GetMaxUncoveredPaintingIndex()
		{
			return UnlockedLevelIndex;
		}

		[SerializeField]
		public ForceScreenWidth _forceScreenWidth;
		
		Vector3 _originalPuzzleMoveIndicatorViewPos;
		float _originalScreenWidth;
		float _originalScreenMinHeight;
		Vector3 _originalHandCursorPos;
		
		public void TogglePortraitMode()
		{
			_portraitMode = !_portraitMode;

			#if UNITY_ANDROID
			SetupPortraitOrLandscapeAndroid(_portraitMode);
			#elif UNITY_STANDALONE
			SetupPortraitOrLandscapeStandalone();
			#endif
		}

		void SetupPortraitOrLandscapeAndroid(bool portraitMode)
		{
			if (_portraitMode)
			{
				//Portrait mode

				_portraitMode = true;

				if (_playerController != null)
				{
					_playerView.transform.localRotation = Quaternion.Euler(new Vector3(0,0,90));
				}

				if (_solutionController != null)
				{
					_solutionView.transform.localRotation = Quaternion.Euler(new Vector3(0,0,90));
				}
				
				RestartBtn.transform.localRotation = Quaternion.Euler(Vector3.forward * 90f);
				UndoBtn.transform.localRotation = Quaternion.Euler(Vector3.forward * 90f);
				HintBtn.transform.localRotation = Quaternion.Euler(Vector3.forward * 90f);
				MoveCounter.transform.localRotation = Quaternion.Euler(Vector3.forward * 90f);
				MoveCounter.transform.localScale = Vector3.one * 0.63761f;

				_puzzleMoveIndicatorView.transform.localRotation = Quaternion.Euler(Vector3.forward * 180);
				_puzzleMoveIndicatorView.transform.localPosition = new Vector3(0,-2.2f,0);
			}
			else
			{
				_portraitMode = false;

				if (_playerController != null)
				{
					_playerView.transform.localRotation = Quaternion.Euler(new Vector3(0,0,0));
				}

				if (_solutionController != null)
				{
					_solutionView.transform.localRotation = Quaternion.Euler(new Vector3(0,0,0));
				}

				RestartBtn.transform.localRotation = Quaternion.identity;
				UndoBtn.transform.localRotation = Quaternion.identity;
				HintBtn.transform.localRotation = Quaternion.identity;
				MoveCounter.transform.localRotation = Quaternion.identity;
				MoveCounter.transform.localScale = Vector3.one;

				_puzzleMoveIndicatorView.transform.localRotation = Quaternion.identity;
				_puzzleMoveIndicatorView.transform.localPosition = _originalPuzzleMoveIndicatorViewPos;
			}

			_pleaseTouchSignLandscape.gameObject.SetActive(!_portraitMode);
			_pleaseTouchSignPortrait.gameObject.SetActive(_portraitMode);
			_pleaseDontTouchSignLandscape.SetActive(!_portraitMode);
			_pleaseDontTouchSignPortrait.SetActive(_portraitMode);
		}

		void SetupPortraitOrLandscapeStandalone()
		{
			if (_portraitMode)
			{
				const int FORCED_HEIGHT = 12;
				const int FORCED_WIDTH = 6;

				_portraitMode = true;

				if (_playerController != null)
				{
					_playerView.transform.position = Vector3.up * _playerController.Origin.x;
				}

				if (_solutionController != null)
				{
					_solutionView.transform.position = Vector3.up * _solutionController.Origin.x;
				}
				
				PuzzeHUDRoot.transform.localRotation = Quaternion.Euler(Vector3.forward * -90f);
				RestartBtn.transform.localRotation = Quaternion.Euler(Vector3.forward * 90f);
				UndoBtn.transform.localRotation = Quaternion.Euler(Vector3.forward * 90f);
				HintBtn.transform.localRotation = Quaternion.Euler(Vector3.forward * 90f);
				MoveCounter.transform.localRotation = Quaternion.Euler(Vector3.forward * 90f);
				_puzzleMoveIndicatorView.transform.localRotation = Quaternion.Euler(Vector3.forward * 180);
				_puzzleMoveIndicatorView.transform.localPosition = new Vector3(0,-2.2f,0);
				
				_forceScreenWidth.Width = FORCED_WIDTH;
				_forceScreenWidth.MinHeight = FORCED_HEIGHT;
				_forceScreenWidth.ForceARFix();
				
				float buttonsYPaddingFromScreenEdge = -7;
				_cursor.transform.position = new Vector3(_originalHandCursorPos.x,
				                                         buttonsYPaddingFromScreenEdge, _originalHandCursorPos.z);
			}
			else
			{
				_portraitMode = false;

				if (_playerController != null)
				{
					var pos = _playerController.Origin;
					pos = new Vector3(pos.x, 0, _playerView.transform.position.z);
					_playerView.transform.position = pos;
				}

				if (_solutionController != null)
				{
					var pos = _solutionController.Origin;
					pos = new Vector3(pos.x, 0, _playerView.transform.position.z);
					_solutionView.transform.position = pos;
				}

				PuzzeHUDRoot.transform.localRotation = Quaternion.identity;
				RestartBtn.transform.localRotation = Quaternion.identity;
				UndoBtn.transform.localRotation = Quaternion.identity;
				HintBtn.transform.localRotation = Quaternion.identity;
				MoveCounter.gameObject.transform.localRotation = Quaternion.identity;
				_puzzleMoveIndicatorView.transform.localRotation = Quaternion.identity;
				_puzzleMoveIndicatorView.transform.localPosition = _originalPuzzleMoveIndicatorViewPos;
				_forceScreenWidth.Width = _originalScreenWidth;
				_forceScreenWidth.MinHeight = _originalScreenMinHeight;
				_forceScreenWidth.ForceARFix();
				
				_cursor.transform.position = _originalHandCursorPos;
			}
			
			_pleaseTouchSignLandscape.gameObject.SetActive(!_portraitMode);
			_pleaseTouchSignPortrait.gameObject.SetActive(_portraitMode);
			_pleaseDontTouchSignLandscape.SetActive(!_portraitMode);
			_pleaseDontTouchSignPortrait.SetActive(_portraitMode);
		}

		bool _customCursorExists = false;

		void ForceAR(float ar)
		{
			float optimalAr = ar;
			float screenRatio = (float)Screen.width / Screen.height;
			
			float normalizedTargetRatio = screenRatio / optimalAr;
			Camera cam = PlayFieldCam;

			cam.aspect = ar;

			if (normalizedTargetRatio < 1.0f)
			{
				Rect rect = cam.rect;
				rect.width = 1.0f;
				rect.height = normalizedTargetRatio;
				rect.x = 0;
				rect.y = (1.0f - normalizedTargetRatio) / 2.0f;
				cam.rect = rect;
			}
			else
			{
				float scale = 1.0f / normalizedTargetRatio;
				Rect rect = cam.rect;
				rect.width = scale;
				rect.height = 1;
				rect.x = (1.0f - scale) / 2.0f;
				rect.y = 0;
				cam.rect = rect;
			}
		}
		#region Hints

		public void ShowNextHint_UE()
		{
			ShowNextHint();
		}

		public bool ShowNextHint()
		{
			if (_currentHintIndex.Value >= GetNrOfMovesForCurrentLevel())
			{
				Debug.Log("No more hints left");
				return false;
			}

			ShowHint(_currentHintIndex.Value);
			_playerController.IncreaseMoveCounter();
			UpdateMoveCounterHUD(_playerController.MovesMade);
			_currentHintIndex.Value++;
			return true;
		}

		void ShowHint(int hintIndex)
		{
			SWGameAnalyticsSDKWrapper.NewDesignEvent("TheStyle:Hint:" + _currentLevelIndex.Value.ToString("00") + ":" + hintIndex.ToString("00"));
			CompRGBPuzzleAction action = _hintController.GetPuzzleActionForIndex(hintIndex);

			// Check that in sim mode
			CompRGBGlobalData.IsSimulation = true;
			action.actionOnExecute?.Invoke();
			CompRGBGlobalData.IsSimulation = false;
			
			GameObject hintGO = Instantiate(HintPrefab, _playerView.transform, true);
			CompRGBHintView hintGOHintView = hintGO.GetComponent<CompRGBHintView>();

			if (hintGOHintView != null)
			{
				hintGOHintView.Text.text = (hintIndex + 1).ToString();
				hintGOHintView.Text.color = action.GetHintColor();

				Vector3 hintPos = (Vector3)action.GetHintLocalPos(_hintController.PaintingModel);
				hintPos = hintPos._xyp(HintZPos);
				hintGO.transform.localPosition = hintPos;
				hintGO.GetComponent<RectTransform>().localPosition = hintPos;
				
				float cellWidth = _playerController.PaintingModel.CellWidth;
				float cellHeight = _playerController.PaintingModel.CellHeight;
				float scale = Mathf.Min(cellWidth, cellHeight);
				hintGO.transform.localScale = new Vector3(scale, scale, 1) * 0.6f;
			}

			_hintGOs.DestroyGameObjectsAndClear();
			_hintGOs.Add(hintGO);

			hintGOHintView.transform.DOScale(Vector3.zero, 0.35f).SetEase(Ease.OutBack).From();
		}

		#endregion

		#region ColorBlindMode

		public void OnColorBlindModeEnabledChanged(bool newValue)
		{
		}

		#endregion
		
		#region GlobalGameSettings Events

		bool _cancelDebugFastForwardRequested;
		#endregion

		public void CancelDebugFastForward()
		{
			_cancelDebugFastForwardRequested = true;
		}

		public void OnHandCursorEnabledChanged(bool newValue)
		{
			if (!newValue)
			{
				var le =
					MonoSingleton<InputSystemDeviceChangedListenerLegacy>.
						instance;
				if (le != null)
				{
					if (le.IsGamepad)
					{
						return;
					}
				}
			}

			EnableHandCursor(newValue);
		}

		void EnableHandCursor(bool newValue)
		{
			_customCursorExists = newValue;
			if (_cursor != null)
			{
				_cursor.SetActive(newValue);
			}

			Cursor.visible = !_customCursorExists;
		}

		[SerializeField]
		GameObject _cursor;
		float _timer;
		Vector2 _previousMousePos;
		
		[SerializeField]
		UnityEvent _onGameCompleted;

		[SerializeField]
		private float _transposeAnimationStepDuration;

		[SerializeField]
		private int _transposeAnimationStepSize;

		private Coroutine _transposeCoroutine;

		#region Hints

		CompRGBPuzzleSetupData _levelSetupData;

		int _currentIndicator;

		#endregion

		#region UE

		List<CompRGBPaintingModel> _playerHistory = new List<CompRGBPaintingModel>();

		List<int> CachedClickedStuff = new List<int>();
		List<int> AvailableRectsToClick = new List<int>();
		List<GameObject> _solPreviewQuads = new List<GameObject>();
		List<Material> _solPreviewMaterials = new List<Material>();
		List<GameObject> _hintGOs = new List<GameObject>();

		#endregion
		
		[Header("Menu")]
		public float TouchThePaintingStartTimer = 3;
		public float RestartButtonTutorialStartTimer = 3;

		class MoveIndexWrapper
		{
			int _moveIndex;
			readonly int _maxIndex;

			public MoveIndexWrapper(int moveIndex, int maxIndex)
			{
				_moveIndex = moveIndex;
				_maxIndex = maxIndex;
			}

			public int MoveIndex { get { return _moveIndex; } }

			public int NextColorIndex
			{
				get
				{
					int nextIndex = _moveIndex + 1;
					if (nextIndex > _maxIndex)
					{
						nextIndex = 0;
					}
					return nextIndex;
				}
			}

			public void IncreaseColorIndex()
			{
				_moveIndex++;
				if (_moveIndex > _maxIndex)
				{
					_moveIndex = 0;
				}
			}
		}
	}
}
