/*
 * Runs a seeded memory-matching puzzle. Each level index picks a fixed layout of shape count and
 * memory groups, the MalevichPainting built in Awake regenerates its shapes from a per-level seed,
 * and a row of UI tiles mirrors every group. A shape click tweens it face up; when the tween ends,
 * OnShapeFlipped either keeps it as part of the open group or turns back every shape flipped since
 * the last match, and CheckIfNewMatch marks a group complete once all its shapes face up. When
 * every group is complete a one-second timer starts, and Update then moves to the next level. Load
 * restores the seed and level from the ES3 save, or starts over through RestartGallery when no
 * unlocked index is stored.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using TMPro;
using System.Collections.Generic;

using Pixelplacement;

namespace PDTTA
{
	public class SuprematismManager : MonoSingleton<SuprematismManager>, IGame
	{
		public delegate void OnMalevichPuzzleSolvedHandler();
		public event OnMalevichPuzzleSolvedHandler OnPuzzleSolved;
		public event OnMalevichPuzzleSolvedHandler OnPuzzleUnSolved;

		[Header("Debug")]
		[SerializeField] private bool ShowSolution;

		[Header("Puzzle Settings")]
		public int InitialSeed;
		/// <summary>
		/// Seed of the level being played; CreateNewLevel sets it to _gameSeed plus the level
		/// index.
		/// </summary>
		private int _seed;
		int _unlockedLevelIndex;
		bool _requestReset;
		/// <summary>
		/// Shapes whose face-up tween is running; OnShapeClicked adds them and OnShapeFlipped
		/// removes them, so one shape never gets two overlapping face-up tweens.
		/// </summary>
		private readonly HashSet<SprShape> _rotatingShapes = new HashSet<SprShape>();

		/// <summary>
		/// In the shown code this is compared with NrOfClicks only for the click counter text;
		/// RestartGallery sets it to 1.
		/// </summary>
		public int PuzzleComplexity = 2;


		[Header("Visual Juice")]
		public float ShakePower = 2;
		public Vector2 MinMaxShakeDelay = new Vector2(0, 1);
		public Vector2 MinMaxShakeDuration = new Vector2(2, 4);

		public float ShapeRotationDuration;
		public AnimationCurve ShapeRotationCurve;


		[Header("Generation speed (Debug)")]
		[SerializeField]
		public float deltaFireTime = 0.2f;
		float fireTime;


		[Header("UI")]
		public TextMeshProUGUI PuzzleClicksText;
		int NrOfClicks;
		public Color ToManyClicksColor;
		public GameObject MemoryGroupUI;
		public GameObject MemoryTileUIPrefab;
		public GameObject MemoryGroupUIPrefab;


		[Header("Material")]
		public Material UseMaterial;
		public Color Black;
		public Color White;
		public List<Color> Colors = new List<Color> { Color.black };

		public bool _handleInput = true;

		MalevichPainting solution;
		MalevichPainting task;
		bool _requestMouseButtonDown;
		/// <summary>
		/// Seconds left before Update checks the solved state again and moves on; zero or less
		/// means no countdown is running.
		/// </summary>
		float _puzzleSolvedTimer = 0;

		public GameObject HideMenuFullScreenButton;

		private int _currentLevelIndex;
		private int _gameSeed;

		/// <summary>
		/// CreateNewLevel replaces this with a new instance for each level; its group lists are
		/// indexed by memory group.
		/// </summary>
		SuprDetails _currentPuzzleDetails;

		public UnityEvent onGameLoaded;

		public int GetUnlockedLevelIndex()
		{
			return _unlockedLevelIndex;
		}

		public int GameSeed
		{
			get => _gameSeed;
			set => _gameSeed = value;
		}

		public int CurrentLevelIndex
		{
			get => _currentLevelIndex;
			private set => _currentLevelIndex = value;
		}

		public int NrOfLevels => 0;

		void Awake()
		{
			base.Awake();

			if (HideMenuFullScreenButton != null)
			{
				HideMenuFullScreenButton.GetComponent<Button>().onClick.AddListener(() => _handleInput = true);
			}

			// Setup debug button
			GameObject SolutionToggleButton = GameObject.FindWithTag("ShowSolutionToggle");
			if (SolutionToggleButton != null)
			{
				SolutionToggleButton.GetComponent<Button>().onClick.AddListener(() => ToggleShowSolution());
			}

			// Clean up pre-existing objects
			DestroyAllShapes();

			// The local name shadows the field, hence this.solution on the next line.
			GameObject solution = new GameObject("Solution");
			this.solution = solution.AddComponent<MalevichPainting>();

			// PrepareSolution runs before RegisterEvents, and both run before any level is built;
			// CreateNewLevel later calls Regenerate on this same painting.
			SetupShapeGroupsSolution();

			GameManager.instance.ActiveMiniGame = this;
		}

		void SetupShapeGroupsSolution()
		{
			solution.PrepareSolution();

			solution.RegisterEvents();
		}

		public void Update()
		{
			if (_handleInput)
			{
				HandleInput();
			}

			// Only OnShapeFlipped sets the timer, and only after a full solve; at 60 fps a 1.0 s
			// timer reaches zero after about 60 frames, and the solved state is checked once more
			// before advancing.
			if (_puzzleSolvedTimer > 0f)
			{
				_puzzleSolvedTimer -= Time.deltaTime;
				if (_puzzleSolvedTimer <= 0f && CheckIfPuzzleSolved())
				{
					PuzzleSolved();
				}
			}
		}

		void PuzzleSolved()
		{
			// Input stops only briefly: GoToNextLevel below reaches CreateNewLevel, which sets
			// _handleInput back to true in the same call.
			_handleInput = false;

			OnPuzzleSolved?.Invoke();

			GoToNextLevel();
		}

		public void GoToNextLevel()
		{
			// There is no upper bound here; any index past 14 gets the default layout in
			// FillDetailsForLevel.
			int prevLevelIndex = _currentLevelIndex;
			_currentLevelIndex++;
			// GoToLevel with two indices ignores the previous one and just builds the new level.
			GoToLevel(prevLevelIndex, _currentLevelIndex);
		}

		public void RestartGallery()
		{
			DifficultyManagerMalevich dfMal = DifficultyManagerMalevich.instance;
			// Chained assignment: StartComplexity is set to 1, then PuzzleComplexity takes that
			// same 1.
			PuzzleComplexity = dfMal.StartComplexity = 1;
			dfMal.PuzzleSolvedCounter = 0;

			// DateTime.Now.Second gives 0 to 59, so a restart picks one of 60 game seeds, and each
			// level's seed is that value plus its index.
			_gameSeed = _seed = DateTime.Now.Second;

			// -1 is the value Load reads as nothing unlocked, which makes it call RestartGallery.
			_unlockedLevelIndex = -1;
			int prevLevelIndex = 0;

			_currentLevelIndex = 0;
			GoToLevel(prevLevelIndex, _currentLevelIndex);
		}

		public void GoToLevel(int newLevelIndex)
		{
			GoToLevel(-1, newLevelIndex);
		}

		void GoToLevel(int prevLevelIndex, int newLevelIndex)
		{
			CreateNewLevel(newLevelIndex);
		}

		void HandleInput()
		{
			// A pending reset rebuilds the current level with a new seed and returns, so that
			// frame skips the click text update.
			if (_requestReset)
			{
				_gameSeed = _seed = DateTime.Now.Second;
				CreateNewLevel(_currentLevelIndex);
				fireTime = Time.time + deltaFireTime;
				_requestReset = false;
				return;
			}

			// Mouse down
			if (Input.GetMouseButtonDown(0))
			{
				_requestMouseButtonDown = true;
			}

			// Example: PuzzleComplexity 2 and NrOfClicks 3 give "2/" followed by 3 wrapped in a
			// color tag holding ToManyClicksColor as hex; at 2 or fewer clicks the count is plain.
			if (_requestMouseButtonDown)
			{
				string nrOfClicksString = NrOfClicks.ToString();
				if (NrOfClicks > PuzzleComplexity)
				{
					nrOfClicksString = "<color=#" + ColorUtility.ToHtmlStringRGB(ToManyClicksColor) + ">" + nrOfClicksString + "</color>";
				}

				if (PuzzleClicksText != null) PuzzleClicksText.text = PuzzleComplexity.ToString() + "/" + nrOfClicksString;

				_requestMouseButtonDown = false;
			}
		}

		public void ToggleShowSolution()
		{
			ShowSolution = !ShowSolution;
		}

		/// <summary>
		/// True only if every group is marked complete, and also when the list is empty;
		/// FillDetailsForLevel fills it with false and CheckIfNewMatch sets entries to true.
		/// </summary>
		bool CheckIfPuzzleSolved()
		{
			foreach (bool completed in _currentPuzzleDetails.MemoryGroupsCompleted)
			{
				if (!completed)
					return false;
			}

			return true;
		}

		/// <summary>
		/// DestroyImmediate removes the objects at once rather than at frame end, so they are gone
		/// before Awake creates the new painting.
		/// </summary>
		private void DestroyAllShapes()
		{
			var shapes = GameObject.FindGameObjectsWithTag("Shape");
			foreach (var s in shapes)
			{
				DestroyImmediate(s);
			}
		}

		/// <summary>
		/// Only sets a flag; the rebuild happens in the next HandleInput, which runs only while
		/// _handleInput is true.
		/// </summary>
		public void RequestReset()
		{
			_requestReset = true;
		}

		private void CreateNewLevel(int levelIndex)
		{
			_currentLevelIndex = levelIndex;
			NrOfClicks = 0;
			// Example: game seed 17 at level 3 gives seed 20, so the same game seed and level
			// always reseed Unity's global Random with the same value.
			_seed = _gameSeed + levelIndex;

			UnityEngine.Random.InitState(_seed);

			_handleInput = true;

			_currentPuzzleDetails = new SuprDetails();
			// FillDetailsForLevel sets the group sizes and flags, Regenerate receives the details
			// by ref, and CreateMemoryGroupUI then reads MemoryColors, which FillDetailsForLevel
			// does not set.
			FillDetailsForLevel(ref _currentPuzzleDetails, levelIndex);
			solution.Regenerate(_seed, ref _currentPuzzleDetails);

			CreateMemoryGroupUI(_currentPuzzleDetails);

			// Reset Click counter
			if (PuzzleClicksText != null) PuzzleClicksText.text = PuzzleComplexity.ToString() + "/" + 0;
		}

		/// <summary>
		/// Builds one UI group per memory group, each holding one tile per shape, inside the first
		/// child of MemoryGroupUI.
		/// </summary>
		private void CreateMemoryGroupUI(SuprDetails details)
		{
			// Remove previous MemoryGroup objects
			Transform parentMemoryGroupUI = MemoryGroupUI.transform.GetChild(0);
			foreach(Transform t in parentMemoryGroupUI)
			{
				// Destroy takes effect at the end of the frame, so old children briefly sit before
				// the new ones; later GetChild(MemoryGroupIndex) lookups need the container to
				// hold only the new groups, in group order.
				Destroy(t.gameObject);
			}

			for (int i = 0; i < details.MemoryGroups.Count; i++)
			{
				int groupSize = details.MemoryGroups[i];
				GameObject go = Instantiate(MemoryGroupUIPrefab);
				go.transform.SetParent(parentMemoryGroupUI.transform, false);

				for (int j = 0; j < groupSize; j++)
				{
					GameObject go2 = Instantiate(MemoryTileUIPrefab);
					go2.transform.SetParent(go.transform, false);
					// The tile's own Image stays hidden until its shape is face up; OnShapeFlipped
					// enables it and UnflipShape hides it again.
					go2.GetComponent<Image>().enabled = false;

					// colorIndex must be a valid index into Colors, or the lookup throws.
					int colorIndex = details.MemoryColors[i][j];
					go2.transform.GetChild(0).GetComponent<Image>().color = Colors[colorIndex];
				}
			}
		}

		private void FillDetailsForLevel(ref SuprDetails details, int levelIndex)
		{
			// The three lists run in parallel, one entry per memory group, and must stay the same
			// length because CheckIfNewMatch and CheckIfPuzzleSolved index them by group.
			details.MemoryGroups.Clear();
			details.UseSameColorForGroup.Clear();
			details.MemoryGroupsCompleted.Clear();

			// In every case the group sizes add up to NrOfShapes, e.g. level 11 has 3 + 2 + 2 = 7.
			// Levels 8 and 9 share a layout, levels 12 to 14 are identical, and any index outside
			// 0 to 14, negatives included, gets three groups of three.
			switch (levelIndex)
			{
				case 0:
					details.NrOfShapes = 1;
					details.MemoryGroups.Add(1);
					details.UseSameColorForGroup.Add(true);
					details.MemoryGroupsCompleted.Add(false);
					break;
				case 1:
					details.NrOfShapes = 2;
					details.MemoryGroups.Add(2);
					details.UseSameColorForGroup.Add(true);
					details.MemoryGroupsCompleted.Add(false);
					break;
				case 2:
					details.NrOfShapes = 4;
					details.MemoryGroups.Add(2);
					details.UseSameColorForGroup.Add(true);
					details.MemoryGroupsCompleted.Add(false);
					details.MemoryGroups.Add(2);
					details.UseSameColorForGroup.Add(true);
					details.MemoryGroupsCompleted.Add(false);
					break;
				case 3:
					details.NrOfShapes = 4;
					details.MemoryGroups.Add(2);
					details.UseSameColorForGroup.Add(true);
					details.MemoryGroupsCompleted.Add(false);
					details.MemoryGroups.Add(2);
					details.UseSameColorForGroup.Add(false);
					details.MemoryGroupsCompleted.Add(false);
					break;
				case 4:
					details.NrOfShapes = 3;
					details.MemoryGroups.Add(3);
					details.UseSameColorForGroup.Add(true);
					details.MemoryGroupsCompleted.Add(false);
					break;
				case 5:
					details.NrOfShapes = 5;
					details.MemoryGroups.Add(3);
					details.MemoryGroups.Add(2);
					details.UseSameColorForGroup.Add(true);
					details.UseSameColorForGroup.Add(true);
					details.MemoryGroupsCompleted.Add(false);
					details.MemoryGroupsCompleted.Add(false);
					break;
				case 6:
					details.NrOfShapes = 4;
					details.MemoryGroups.Add(2);
					details.MemoryGroups.Add(2);
					details.UseSameColorForGroup.Add(false);
					details.UseSameColorForGroup.Add(false);
					details.MemoryGroupsCompleted.Add(false);
					details.MemoryGroupsCompleted.Add(false);
					break;
				case 7:
					details.NrOfShapes = 5;
					details.MemoryGroups.Add(3);
					details.MemoryGroups.Add(2);
					details.UseSameColorForGroup.Add(false);
					details.UseSameColorForGroup.Add(false);
					details.MemoryGroupsCompleted.Add(false);
					details.MemoryGroupsCompleted.Add(false);
					break;
				case 8:
				case 9:
					details.NrOfShapes = 6;
					details.MemoryGroups.Add(3);
					details.MemoryGroups.Add(3);
					details.UseSameColorForGroup.Add(false);
					details.UseSameColorForGroup.Add(false);
					details.MemoryGroupsCompleted.Add(false);
					details.MemoryGroupsCompleted.Add(false);
					break;
				case 10:
					details.NrOfShapes = 4;
					details.MemoryGroups.Add(4);
					details.UseSameColorForGroup.Add(true);
					details.MemoryGroupsCompleted.Add(false);
					break;
				case 11:
					details.NrOfShapes = 7;
					details.MemoryGroups.Add(3);
					details.UseSameColorForGroup.Add(true);
					details.MemoryGroupsCompleted.Add(false);
					details.MemoryGroups.Add(2);
					details.UseSameColorForGroup.Add(true);
					details.MemoryGroupsCompleted.Add(false);
					details.MemoryGroups.Add(2);
					details.UseSameColorForGroup.Add(true);
					details.MemoryGroupsCompleted.Add(false);
					break;
				case 12:
					details.NrOfShapes = 8;
					details.MemoryGroups.Add(2);
					details.UseSameColorForGroup.Add(true);
					details.MemoryGroupsCompleted.Add(false);
					details.MemoryGroups.Add(2);
					details.UseSameColorForGroup.Add(true);
					details.MemoryGroupsCompleted.Add(false);
					details.MemoryGroups.Add(2);
					details.UseSameColorForGroup.Add(true);
					details.MemoryGroupsCompleted.Add(false);
					details.MemoryGroups.Add(2);
					details.UseSameColorForGroup.Add(true);
					details.MemoryGroupsCompleted.Add(false);
					break;
				case 13:
					details.NrOfShapes = 8;
					details.MemoryGroups.Add(2);
					details.UseSameColorForGroup.Add(true);
					details.MemoryGroupsCompleted.Add(false);
					details.MemoryGroups.Add(2);
					details.UseSameColorForGroup.Add(true);
					details.MemoryGroupsCompleted.Add(false);
					details.MemoryGroups.Add(2);
					details.UseSameColorForGroup.Add(true);
					details.MemoryGroupsCompleted.Add(false);
					details.MemoryGroups.Add(2);
					details.UseSameColorForGroup.Add(true);
					details.MemoryGroupsCompleted.Add(false);
					break;
				case 14:
					details.NrOfShapes = 8;
					details.MemoryGroups.Add(2);
					details.UseSameColorForGroup.Add(true);
					details.MemoryGroupsCompleted.Add(false);
					details.MemoryGroups.Add(2);
					details.UseSameColorForGroup.Add(true);
					details.MemoryGroupsCompleted.Add(false);
					details.MemoryGroups.Add(2);
					details.UseSameColorForGroup.Add(true);
					details.MemoryGroupsCompleted.Add(false);
					details.MemoryGroups.Add(2);
					details.UseSameColorForGroup.Add(true);
					details.MemoryGroupsCompleted.Add(false);
					break;
				default:
					details.NrOfShapes = 9;
					details.MemoryGroups.Add(3);
					details.UseSameColorForGroup.Add(true);
					details.MemoryGroupsCompleted.Add(false);
					details.MemoryGroups.Add(3);
					details.UseSameColorForGroup.Add(true);
					details.MemoryGroupsCompleted.Add(false);
					details.MemoryGroups.Add(3);
					details.UseSameColorForGroup.Add(true);
					details.MemoryGroupsCompleted.Add(false);
					break;
			}
		}

		public void OnShapeClicked(ButtonSW obj)
		{
			GameObject shape = obj.gameObject;
			SprShape shapeData = shape.GetComponent<SprShape>();

			// Only face-down shapes start a flip; Flipped becomes true when the tween ends, and a
			// shape already rotating up is skipped.
			if (!shapeData.Flipped && _rotatingShapes.Add(shapeData))
			{
				// Tweens the X angle from 0 to 180 over ShapeRotationDuration with no delay;
				// OnShapeRotating applies each value and OnShapeFlipped runs at the end.
				Tween.Value(0.0f, 180, (x) => OnShapeRotating(x, shape), SuprematismManager.instance.ShapeRotationDuration, 0, SuprematismManager.instance.ShapeRotationCurve, Tween.LoopType.None, null, () => OnShapeFlipped(shapeData), true);
			}
		}

		private void OnShapeUnflipped(SprShape shapeData)
		{
			shapeData.Flipped = false;
		}

		/// <summary>
		/// Runs when a face-up tween ends. Example with groups [2, 2]: flipping a group 0 shape
		/// opens group 0; flipping a group 1 shape next fails the group check, so both turn back
		/// and the group resets to -1. Flipping two group 0 shapes instead lets CheckIfNewMatch
		/// complete group 0, and those shapes stay up.
		/// </summary>
		private void OnShapeFlipped(SprShape shapeData)
		{
			_rotatingShapes.Remove(shapeData);
			shapeData.Flipped = true;
			// ShapeIndex serves as an index into solution.Shapes when shapes are turned back
			// below.
			_currentPuzzleDetails.CurrentFlippedShapes.Add(shapeData.ShapeIndex);

			if (!ShapeClickedPartOfCurrentMemoryGroup(shapeData.gameObject))
			{
				// The list already holds the shape just flipped, so the mismatching shape turns
				// back too.
				for (int flippedShapeIndex = 0; flippedShapeIndex < _currentPuzzleDetails.CurrentFlippedShapes.Count; flippedShapeIndex++)
				{
					UnflipShape(solution.Shapes[_currentPuzzleDetails.CurrentFlippedShapes[flippedShapeIndex]].GetComponent<SprShape>());
				}
				_currentPuzzleDetails.CurrentFlippedShapes.Clear();
				_currentPuzzleDetails.CurrentMemoryGroup = -1;
			}
			else
			{
				if (shapeData.Flipped)
				{
					_currentPuzzleDetails.CurrentMemoryGroup = shapeData.MemoryGroupIndex;
					MemoryGroupUI.transform.GetChild(0).GetChild(shapeData.MemoryGroupIndex).GetChild(shapeData.MemoryGroupTileIndex).GetComponent<Image>().enabled = true;
				}
			}

			// After a match the list is cleared, so a later mismatch never turns the matched
			// shapes back; because they stay Flipped, OnShapeClicked ignores them.
			if (CheckIfNewMatch())
			{
				_currentPuzzleDetails.CurrentMemoryGroup = -1;
				_currentPuzzleDetails.CurrentFlippedShapes.Clear();
			}

			if (CheckIfPuzzleSolved())
			{
				_puzzleSolvedTimer = 1.0f;
			}
		}

		private void UnflipShape(SprShape shapeData)
		{
			// Flipped is cleared before the tween, so CheckIfNewMatch stops counting the shape at
			// once, and OnShapeClicked accepts it again while it is still turning back.
			shapeData.Flipped = false;

			// The return turn starts after a 0.35 s delay and ends in OnShapeUnflipped.
			Tween.Value(180, 0f, (x) => OnShapeRotating(x, shapeData.gameObject), SuprematismManager.instance.ShapeRotationDuration, 0.35f, SuprematismManager.instance.ShapeRotationCurve, Tween.LoopType.None, null, () => OnShapeUnflipped(shapeData), true);
			MemoryGroupUI.transform.GetChild(0).GetChild(shapeData.MemoryGroupIndex).GetChild(shapeData.MemoryGroupTileIndex).GetComponent<Image>().enabled = false;
		}

		private bool ShapeClickedPartOfCurrentMemoryGroup(GameObject clickedShape)
		{
			// -1 means no group is open, so any shape may open one.
			if (_currentPuzzleDetails.CurrentMemoryGroup == -1)
				return true;

			if (clickedShape.GetComponent<SprShape>().MemoryGroupIndex == _currentPuzzleDetails.CurrentMemoryGroup)
				return true;
			
			return false;
		}

		private void OnShapeRotating(float angle, GameObject shape)
		{
			// Only the X rotation is set; ZAngle is not applied.
			shape.transform.localEulerAngles = new Vector3(angle, 0, 0);
		}

		private bool CheckIfNewMatch()
		{
			// Counts the face-up shapes of each group over all shapes. The first group whose count
			// equals its size and is not yet complete gets marked, so at most one group completes
			// per call. The cost is groups times shapes GetComponent calls.
			for (int i = 0; i < _currentPuzzleDetails.MemoryGroups.Count; i++)
			{
				int flippedUpCounter = 0;
				foreach(GameObject go in solution.Shapes)
				{
					SprShape shapeData = go.GetComponent<SprShape>();
					if (shapeData.Flipped && shapeData.MemoryGroupIndex == i)
					{
						flippedUpCounter++;
					}
				}

				if (_currentPuzzleDetails.MemoryGroups[i] == flippedUpCounter && !_currentPuzzleDetails.MemoryGroupsCompleted[i])
				{
					_currentPuzzleDetails.MemoryGroupsCompleted[i] = true;
					return true;
				}
			}

			return false;
		}

		void OnGUI()
		{
			if (ShowSolution)
			{
				// A new GUIStyle is built on every OnGUI call while the solution is shown.
				GUIStyle guiStyle = new GUIStyle();
				guiStyle.fontSize = 20;

				for (int i = 0; i < solution.CachedClickedRectangles.Count; i++)
				{
					// Each shape listed in CachedClickedRectangles is labelled with its position
					// in that list.
					Vector3 shapePosInScreenSpace = Camera.main.WorldToScreenPoint(solution.Shapes[solution.CachedClickedRectangles[i]].transform.position);
					// GUI rectangles count y from the top while screen points count from the
					// bottom, hence pixelHeight minus y; half a line height shifts the label back
					// toward the shape's centre.
					GUI.Label(new Rect(shapePosInScreenSpace.x - guiStyle.lineHeight * 0.5f, Camera.main.pixelHeight - shapePosInScreenSpace.y - guiStyle.lineHeight * 0.5f, 100, 100), i.ToString(), guiStyle);
				}
			}
		}

		public int GetNiveau()
		{
			return 1;
		}

		public int GetNrOfNiveaus()
		{
			return 36;
		}

		public GalleryType GetGalleryType()
		{
			return GalleryType.Suprematism;
		}


		public void Save()
		{

		}

		public void Load()
		{
			// ES3's default settings are pointed at this gallery's save path first, because the
			// reads below use the default settings.
			ES3Settings.defaultSettings.path = GameManager.instance.GetSavePath(GalleryType.Suprematism, false, false);

			UnlockedLevelIndex = ES3.Load<int>(SaveLoadKeys.TheStyle.UnlockedLevelIndex, -1);
			// -1, the default when nothing is stored, starts a fresh game and returns without
			// showing the menu or raising onGameLoaded.
			if (UnlockedLevelIndex == -1)
			{
				RestartGallery();
				return;
			}

			_gameSeed = ES3.Load<int>(SaveLoadKeys.TheStyle.GameSeed, DateTime.Now.Second);
			_currentLevelIndex = ES3.Load<int>(SaveLoadKeys.TheStyle.CurrentLevelIndex, 0);
			// The single-index GoToLevel passes -1 as the ignored previous index; the level is
			// rebuilt from the loaded seed plus its index, so Random gets the same reseed as
			// before saving.
			GoToLevel(_currentLevelIndex);

			GameManager.instance.ShowMenu(true, false, true);
			onGameLoaded?.Invoke();
		}

		public int UnlockedLevelIndex { get => _unlockedLevelIndex; set => _unlockedLevelIndex = value; }
		public void ResetProgress()
		{
		}

		public List<PaintingData> GetGalleryPaintingList() => new List<PaintingData>();

		public int GetMaxUncoveredPaintingIndex()
		{
			return 0;
		}
	}
}
