/*
 * Builds and runs one puzzle painting. It generates a level into a scratch model and a play-time
 * model, and sends a snake along the lanes from an entrance the player presses. When the snake
 * stops, the code either commits it onto a filled target or reverses it. It also tracks the move
 * count, undo snapshots, story text, hints and debug overlays. CreateLevel must run first, because
 * it sets _levelSetupData, both models and _cts, and every gameplay call uses them. A press runs
 * OnEntranceButtonPressed, then the SendInCubeRuntimeAsync coroutine, then OnPlayerAtEndOfPath,
 * which writes to the StaticData grid and to the paired lists _playerHistory and _validPlayerMoves
 * that RequestUndoMove rewinds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DG.Tweening;
using I2.Loc;
using BrilaNex.Core;
using BrilaNex.Core.Singleton;
using UnityAtoms.BaseAtoms;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Playables;
using UnityEngine.Serialization;
using FMODUnity;
using Object = UnityEngine.Object;
using TMPro;
using Cinemachine;
using FloatVariable = BrilaNex.Core.ScriptableVariables.FloatVariable;
using FloatReference = BrilaNex.Core.ScriptableVariables.FloatReference;

namespace BoogieWoogie
{
    /// <summary>
    /// It keeps two models: _simulationModel generates the targets and is cleared again, while
    /// _playTimeModel is the one the view draws and the player changes. A snake's walk is traced on
    /// the model's SimulationData grid, played back on RuntimeData, and committed to StaticData.
    /// </summary>
    public class BoogieWoogiePainting : MonoBehaviour
    {
        /// <summary>
        /// Debug flags read by level creation, the level-number tween, story text spawning and
        /// OnGUI.
        /// </summary>
        [SerializeField] private BWDebugSettings _debugSettings;
        
        [FormerlySerializedAs("IsCreatingSolution")]
        public bool isCreatingSolution;
        
        /// <summary>
        /// The key is the entrance index, so each entrance has at most one AiPath. Sending from the
        /// same entrance again destroys and replaces the old one.
        /// </summary>
        [FormerlySerializedAs("m_Snakes")]
        public Dictionary<int, AiPath> mSnakes = new Dictionary<int, AiPath>();
        /// <summary>
        /// An ordered list of tile states, where index 0 is the front. PickupSnakePart inserts at
        /// index 0 and DropSnakePart removes index 0.
        /// </summary>
        [FormerlySerializedAs("SnakeConfig")]
        public List<MITEVEX.TileState> snakeConfig = new List<MITEVEX.TileState>();
        /// <summary>
        /// Entrance indices of moves that changed the grid, oldest first. Each entry is added
        /// together with an AddUndoMove snapshot, so this list stays one shorter than
        /// _playerHistory, whose extra first entry is the level's starting state.
        /// </summary>
        List<int> _validPlayerMoves = new List<int>();
        List<GameObject> _storyTextGOs = new List<GameObject>();
        /// <summary>
        /// Copies of the play-time model. CreateLevel resets the list to a single starting
        /// snapshot, each committed move appends one, and RequestUndoMove restores the
        /// second-to-last entry and drops the last.
        /// </summary>
        List<BWPaintingModel> _playerHistory = new List<BWPaintingModel>();
        BWPaintingModel _playTimeModel;
        BWPaintingModel _simulationModel;
        BwDetails _levelSetupData;
        
        [FormerlySerializedAs("_storyTextBottomPainting")] [SerializeField] private Transform _storyTextBottomPaintingTransform;

        [FormerlySerializedAs("_nrOfPlayerMoves")] [SerializeField]
        public IntVariable nrOfPlayerMoves;

        private int _nrOfTargetsFilled;

        [FormerlySerializedAs("maxClicksForLevel")]
        public IntVariable maxNrOfMoves;

        /// <summary>
        /// The per-tile travel time that is passed to every new AiPath. Pressing the snake's own
        /// entrance again while it moves multiplies this value, and the next fresh press resets it
        /// to the default. For example, a default of 0.2 and a multiplier of 0.5 give 0.1 and then
        /// 0.05 on repeated presses.
        /// </summary>
        public FloatVariable playerMoveOneTileDuration;
        public FloatReference playerMoveOneTileDurationDefault;
        public FloatReference playerMoveOneTileMultiplyOnPressAgain;

        [SerializeField] private Transform _levelNumberUIText;
        [SerializeField] private TMP_Text _nrOfPlayerMovesTxt;
        [SerializeField] private TMP_Text _nrOfPlayerMovesLeftTxt;
        [SerializeField] private TMP_Text _nrOfTargetsFilledTxt;
        [SerializeField] private TMP_Text _nrOfParMovesTxt;
        [SerializeField] private CinemachineVirtualCamera _storyCam;
        [SerializeField] private CinemachineVirtualCamera _storyCamUI;

        /// <summary>
        /// Secondary Localize terms. SpawnStoryText and SpawnStoryTextBottomPainting choose the
        /// readable one when GlobalGameSettings.UseReadableFont is on.
        /// </summary>
        [SerializeField] private string _storySecondaryTermNormal = "BWFont";
        [SerializeField] private string _storySecondaryTermReadable = "BWFontReadable";

        [FormerlySerializedAs("onPathEndReachedUnsuccesfull")]
        public UnityEvent OnPlayedReachedPathEnd;

        [FormerlySerializedAs("onPathEndReachedSuccesfull")]
        public UnityEvent onTargetFilled;

        bool _sendingInCube;
        bool _requestMouseButtonDown;
        GameObject _resetLevelSuggestionTextGo;
        /// <summary>
        /// Created anew in every CreateLevel call. Its token is passed to the lane, square, target
        /// and entrance animations and to the default story text, and CancelCTSToken cancels it.
        /// </summary>
        CancellationTokenSource _cts;

        [SerializeField] BWPaintingView _playTimeView;

        /// <summary>
        /// Reads through to whichever play-time model is current, so it follows the new instance
        /// that RequestUndoMove installs.
        /// </summary>
        public List<RectInt> Rects => _playTimeModel.m_Rects;

        public BwDetails LevelSetupData => _levelSetupData;
        

        private void Awake()
        {
            
        }

        /// <summary>
        /// Fills snakeConfig with eight fixed states in this order. Index 0, the clockwise block,
        /// is the entry that DropSnakePart removes first.
        /// </summary>
        private void Start()
        {
            //Temp create snake
            snakeConfig.Add(MITEVEX.TileState.ClockWiseBlock);
            snakeConfig.Add(MITEVEX.TileState.SeeThrough);
            snakeConfig.Add(MITEVEX.TileState.SeeThrough);
            snakeConfig.Add(MITEVEX.TileState.CounterClockWiseBlock);
            snakeConfig.Add(MITEVEX.TileState.ClockWiseBlock);
            snakeConfig.Add(MITEVEX.TileState.CounterClockWiseBlock);
            snakeConfig.Add(MITEVEX.TileState.SeeThrough);
            snakeConfig.Add(MITEVEX.TileState.BounceBlock);
        }

        /// <summary>
        /// Resets the visuals and the per-level lists, but not _playerHistory or the move counters.
        /// The models are emptied rather than discarded, so InitPaintingModel can reuse them for
        /// the next level.
        /// </summary>
        public void Clear()
        {
            _validPlayerMoves.Clear();
            _storyTextGOs.DestroyGameObjectsAndClear();
            _resetLevelSuggestionTextGo = null;
            _levelNumberUIText.gameObject.SetActive(false);
            
            // The snakes are destroyed before the model they were built on is cleared.
            DestroySnakes();

            if (_playTimeModel != null)
            {
                _playTimeModel.Clear();
            }

            if (_playTimeView != null)
            {
                _playTimeView.ClearGrid(false, false);
            }

            if (_simulationModel != null)
            {
                _simulationModel.Clear();
            }
        }

        /// <summary>
        /// After the dictionary is cleared, the next send from any entrance takes the Add branch in
        /// SendInCubeRuntimeAsync.
        /// </summary>
        public void DestroySnakes()
        {
            foreach (var aiPath in mSnakes.Values)
            {
                aiPath.Destroy();
            }

            mSnakes.Clear();
        }
        

        /// <summary>
        /// Uses its own token source instead of _cts, so CancelCTSToken does not stop this drawing.
        /// </summary>
        public async Task TestDrawLanesAsync()
        {
            var cts = new CancellationTokenSource();
            await _playTimeView.DrawLanesAsync(cts.Token);
        }

        /// <summary>
        /// Places the level number in the non-lane area whose index equals the story text count,
        /// the same area GenerateResetText uses. The anchor is the world position of cell (x +
        /// width, y) shifted back by half a cell. For example, an area with x 2, width 3 and y 5
        /// anchors at cell (5, 5) minus half a cell. The label is sized to width × cell width by
        /// height × cell height.
        /// </summary>
        public void DetermineLevelNrPos()
        {
            _levelNumberUIText.gameObject.SetActive(true);
            var largestNonLaneArea = GetLargestNonLaneArea(_levelSetupData.storyTexts.Count);
            Vector2 cs = _playTimeModel.GetCellSize();
            var pos = _playTimeModel.GetWorldPos(largestNonLaneArea.x+largestNonLaneArea.width, largestNonLaneArea.y);
            pos -= cs * 0.5f;
            _levelNumberUIText.position = new Vector3(pos.x, pos.y, 0);
            
            var rt = _levelNumberUIText.GetComponentInChildren<TMP_Text>().GetComponent<RectTransform>();
            rt.sizeDelta = new Vector2(largestNonLaneArea.width * cs.x, largestNonLaneArea.height * cs.y);
            _levelNumberUIText.localScale = Vector3.one;
            // A null check is made here, so the scale-in plays when no debug settings are
            // assigned.
            if (_debugSettings == null || !_debugSettings.SkipLevelGeneration)
            {
                // From() makes the tween run from zero up to the scale of one that was just set.
                _levelNumberUIText.DOScale(Vector3.zero, 0.35f).SetEase(Ease.OutBack).From();
            }
            
            // The level index is zero-based, so index 0 is shown as "1".
            _levelNumberUIText.GetComponentInChildren<TMP_Text>().text = (MonoSingleton<BoogieWoogieManager>.instance.CurrentLevelIndex+1).ToString();
        }


        internal void PickupSnakePart(AiPath.TailTileVisualData cellTileVisualData)
        {
            snakeConfig.Insert(0, cellTileVisualData.State);
        }

        internal void DropSnakePart()
        {
            snakeConfig.RemoveAt(0);
        }

        /// <summary>
        /// Traces the whole route first on a scratch grid, then animates it. When the target check
        /// runs, the route already exists in full. The coroutine ends by refreshing the entrance
        /// buttons and checking whether the puzzle can still be solved.
        /// </summary>
        public IEnumerator SendInCubeRuntimeAsync(int entranceIndex)
        {
            _sendingInCube = true;
            // The trace runs on SimulationData, which is reset from StaticData, so committed state
            // is left as it is while tail cells are marked.
            _playTimeModel.ActiveData = _playTimeModel.SimulationData;
            _playTimeModel.CopyGridDataFromTo(_playTimeModel.StaticData, _playTimeModel.SimulationData);

            var gridPos = _playTimeModel._entrances[entranceIndex];

            // The old snake's visuals are destroyed before its slot is replaced, so a resent
            // entrance shows only the new path.
            if (mSnakes.ContainsKey(entranceIndex))
            {
                mSnakes[entranceIndex].Destroy();
                mSnakes[entranceIndex] = new AiPath(_playTimeModel, _playTimeView, gridPos, playerMoveOneTileDuration);
            }
            else
            {
                mSnakes.Add(entranceIndex, new AiPath(_playTimeModel, _playTimeView, gridPos, playerMoveOneTileDuration));
            }

            // gridPos is passed by reference and can be changed by GetEntranceDirection. Both
            // newPos and lastPosRuntime start from the value it returns.
            var entranceDirection = BWDirectionHelpers.GetEntranceDirection(ref gridPos, _playTimeModel);
            var newPos = gridPos;
            var lastPosRuntime = gridPos;

            var csize = _playTimeModel.GetCellSize();
            // Each pass moves one step along the lane. A result of (0,0) from Evaluate ends the
            // trace, so cell (0,0) can never be added as a snake step. A car that goes round in a
            // loop stops after MaxWalkSteps.
            for (int steps = 0; steps < _playTimeModel.MaxWalkSteps; steps++)
            {
                int rayLength = 0;
                // Evaluate receives the current cell, the travel direction by reference (so turns
                // carry over to the next step) and the previous cell.
                var newPosRuntime = _playTimeModel.Evaluate(newPos, ref entranceDirection, ref rayLength, false, lastPosRuntime);
                if (newPosRuntime.x == 0 && newPosRuntime.y == 0)
                {
                    break;
                }
                
                // The check gridPos != newPos skips the first step, so the entrance cell itself is
                // never marked. With a tail, every cell the snake leaves becomes NonWalkable in
                // the scratch grid, so a later step cannot re-enter it.
                if (_levelSetupData.snakeHasTail && gridPos != newPos)
                {
                    _playTimeModel.SetActiveState(newPos.x, newPos.y, MITEVEX.TileState.NonWalkable);
                }

                // The tile state is read from the active scratch grid for the cell just reached,
                // before that cell is marked on the next pass.
                mSnakes[entranceIndex].AddToFront(newPosRuntime, _playTimeModel.GetActiveState(newPosRuntime));
                lastPosRuntime = newPos;
                newPos = newPosRuntime;
            }
            // ClearActiveData must run while ActiveData still points at SimulationData.
            // RuntimeData is then reset from StaticData so the animation plays on committed state.
            mSnakes[entranceIndex].UpdateSnakeColors();
            _playTimeModel.ClearActiveData();
            _playTimeModel.CopyGridDataFromTo(_playTimeModel.StaticData, _playTimeModel.RuntimeData);
            _playTimeModel.ActiveData = _playTimeModel.RuntimeData;
            
            yield return mSnakes[entranceIndex].StartMovingIn();
            // The coroutine polls once per frame until the snake stops animating, then runs the
            // end-of-path handling inside this same coroutine.
            yield return new WaitWhile(() => mSnakes[entranceIndex].IsAnimating);
            yield return OnPlayerAtEndOfPath(entranceIndex);
            
            _playTimeView.ReevaluateAllEntranceButtons();
            //Check if the puzzle can be solved
            CheckCanPuzzleBeSolved();
            _sendingInCube = false;
        }

        /// <summary>
        /// Runs only through CheckCanPuzzleBeSolved, and only when the level has no recorded
        /// victories.
        /// </summary>
        void OnPuzzleUnsolvable()
        {
            HideEntranceButtonsAnimated();
            MonoSingleton<BoogieWoogieManager>.instance.StartPulsatingRestartAndUndoBtn();
        }

        /// <summary>
        /// Settles a snake that has stopped. It is also started directly, after StopAllCoroutines,
        /// to finish a snake that a new press or an undo cut short. On a hit, the snake is written
        /// into the grid, the grid is committed, and the move is recorded before the animations
        /// play. On a miss, a move is recorded only if the walk changed the grid.
        /// OnPlayedReachedPathEnd fires in both cases.
        /// </summary>
        IEnumerator OnPlayerAtEndOfPath(int entranceIndex)
        {
            mSnakes[entranceIndex].FinishAnimating();
            var filledTargetIndex = CheckIfFilledTarget(entranceIndex);
            
            // The FMOD "CubeTravel" parameter is reset to 0 on every arrival, hit or miss.
            Fmod_MusicPlayer.BoogieWoogieMusicInst.setParameterByName("CubeTravel", 0);
            if (filledTargetIndex != -1)
            {
                ApplySnakeToGrid(entranceIndex);
                SetTargetsFilledCount(_nrOfTargetsFilled + 1);
                // RuntimeData, now holding the snake, is copied into StaticData before
                // AddUndoMove. This makes the new snapshot include this move.
                _playTimeModel.CopyGridDataFromTo(_playTimeModel.RuntimeData, _playTimeModel.StaticData);
                AddUndoMove();
                _validPlayerMoves.Add(entranceIndex);
                
                // When the level has MoveCrossingToEntranceOnTargetFilledCommand entries, all of
                // them start at once, and the default sound and target animation are skipped.
                if (_levelSetupData.CustomData.Exists(x => x.GetType() == typeof(MoveCrossingToEntranceOnTargetFilledCommand)))
                {
                    var customData = _levelSetupData.CustomData.FindAll(x => x.GetType() == typeof(MoveCrossingToEntranceOnTargetFilledCommand));
                    var crossingMoveCoroutines = new List<Coroutine>();
                    foreach (var so in customData.Select(so => (MoveCrossingToEntranceOnTargetFilledCommand) so))
                    {
                        crossingMoveCoroutines.Add(StartCoroutine(_playTimeView.MoveCrossingsToEntrance(so)));
                        if (so.MovePlayer)
                        {
                            crossingMoveCoroutines.Add(StartCoroutine(MovePlayerToEntrance(so)));
                        }
                    }

                    // The coroutines already run in parallel, so yielding on them one after
                    // another waits until the last one ends.
                    foreach (var crossingMove in crossingMoveCoroutines)
                    {
                        yield return crossingMove;
                    }
                }
                else
                {
                    PlayTargetFilledSFX();
                    yield return _playTimeView.PlayTargetFilledAnimation(filledTargetIndex);
                }

                yield return PlayAfterTargetFilledSequences();
                
                onTargetFilled?.Invoke();
            }
            else
            {
                ReverseSnake(entranceIndex);

                // The comparison must happen before the copy. A walk that changed nothing adds no
                // history entry, so undo cannot rewind a move that did nothing.
                var compInitialState= _playTimeModel.StaticDataEqualsRuntimeData();
                _playTimeModel.CopyGridDataFromTo(_playTimeModel.RuntimeData, _playTimeModel.StaticData);

                if (!compInitialState)
                {
                    AddUndoMove();
                    _validPlayerMoves.Add(entranceIndex);
                }
            }
            
            OnPlayedReachedPathEnd?.Invoke();
        }

        /// <summary>
        /// Instantiates every PlaySequenceOnTargetFill prefab, plays their PlayableDirectors in
        /// parallel, waits for all of them, then destroys the instances. With no such entries, it
        /// finishes at once.
        /// </summary>
        IEnumerator PlayAfterTargetFilledSequences()
        {
            var pdCustomData = _levelSetupData.CustomData.FindAll(x => x.GetType() == typeof(PlaySequenceOnTargetFill));
            var pdCoroutines = new List<Coroutine>();
            var directors = new List<GameObject>();
            foreach (var so in pdCustomData.Select(so => (PlaySequenceOnTargetFill) so))
            {
                var newDirector = Instantiate(so.SequencePrefab);
                var director = newDirector.GetComponent<PlayableDirector>();
                pdCoroutines.Add(StartCoroutine(director.PlayCoroutine()));
                directors.Add(newDirector);
            }

            foreach (var pdCorou in pdCoroutines)
            {
                yield return pdCorou;
            }
            
            directors.DestroyGameObjectsAndClear();
        }

        /// <summary>
        /// Starts one movement for each entrance in TargetsEntrances, using the head of that
        /// entrance's snake. Every listed entrance must already have an entry in mSnakes. The
        /// head's world position is converted back to a grid cell as the starting point.
        /// </summary>
        IEnumerator MovePlayerToEntrance(MoveCrossingToEntranceOnTargetFilledCommand so)
        {
            var playerMoveCoroutines = new List<Coroutine>();
            for (int i = 0; i < _playTimeModel.TargetsEntrances.Count; i++)
            {
                var go = mSnakes[_playTimeModel.TargetsEntrances[i]].GetSnakeHead();
                var pos = go.transform.position;
                var gridPos = _playTimeModel.GetGridPos(pos);
                playerMoveCoroutines.Add(StartCoroutine(
                    _playTimeView.MoveCrossingToEntranceCoroutine(go.transform, gridPos, so.EntranceToMoveTo,
                        so.SecondsPerTile, so.GoOutsideScreen)));
            }

            foreach (var playerMoveCorout in playerMoveCoroutines)
            {
                yield return playerMoveCorout;
            }
        }

        /// <summary>
        /// The FMOD event is identified by the GUID string stored on the manager and played once at
        /// the world origin.
        /// </summary>
        static void PlayTargetFilledSFX()
        {
            // Build the event reference from its FMOD ID
            var eventReference = new EventReference
            {
                Guid = FMOD.GUID.Parse(MonoSingleton<BoogieWoogieManager>.instance.targetFilledSfx)
            };
            FMODUnity.RuntimeManager.PlayOneShot(eventReference, Vector3.zero);
            Fmod_MusicPlayer.BoogieWoogieMusicInst.setParameterByName("CubeTravel", 0);
        }

        /// <summary>
        /// Converts the snake head's world position to a cell and returns the index of the first
        /// target on that cell, or -1. For example, with target cells [(3,0), (7,4)] and the head
        /// on (7,4), the result is 1.
        /// </summary>
        int CheckIfFilledTarget(int entranceIndex)
        {
            var targetsData = _playTimeModel.TargetsData;
            var headPos = mSnakes[entranceIndex].GetHeadPosWorldSpace();
            var headCell = _playTimeModel.GetGridPos(headPos);
            for (int i = 0; i < targetsData.Count; i++)
            {
                if (_playTimeModel.GetCellFromIndex(targetsData[i]) == headCell)
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// A missed snake runs its runtime route backwards and fades out over the duration set in
        /// the visual settings.
        /// </summary>
        void ReverseSnake(int entranceIndex)
        {
            mSnakes[entranceIndex].ReverseRuntime();
            mSnakes[entranceIndex].FadeOut(BWVisualSettings.Instance.FadeOutDurOnWrongPath, true);
        }

        /// <summary>
        /// The snake is written into the grid first and then the grid is redrawn, so the drawing
        /// shows the new tiles.
        /// </summary>
        void ApplySnakeToGrid(int entranceIndex)
        {
            mSnakes[entranceIndex].AddSnakeToGrid();
            _playTimeView.RedrawGrid(false);
        }

        internal void StartLevelCreationAnimation()
        {
            StartCoroutine(_playTimeView.StartAppearAnimation());
        }

        IEnumerator WithdrawCubeAsync(int entranceIndex)
        {
            yield return null;
        }

        /// <summary>
        /// Tests the four neighbours at the column and row offsets below. The loop index i is cast
        /// straight to Direction, so the order of the two arrays must match the order of that
        /// enum's first four values. The cell parameter is passed by reference but is only read.
        /// </summary>
        public List<Direction> GetWalkableDirections(ref Vector2Int cell)
        {
            List<Direction> toReturn = new List<Direction>();
            int offset = 1;
            int[] newColOffsets = { -offset, offset, 0, 0 };
            int[] newRowOffsets = { 0, 0, offset, -offset };

            for (int i = 0, cnt = 4; i < cnt; i++)
            {
                int newCol = cell.x + newColOffsets[i];
                int newRow = cell.y + newRowOffsets[i];

                if (_playTimeModel.CellIsReachable(cell, new Vector2Int(newCol, newRow)))
                {
                    toReturn.Add((Direction)i);
                }
            }

            return toReturn;
        }

        /// <summary>
        /// The first rect that contains the cell is written to rect. If the position lies outside
        /// the grid or no rect contains it, rect keeps the value the caller passed in.
        /// </summary>
        public void GetRectForWorldPos(Vector2 worldPos, ref RectInt rect)
        {
            var gridPos = _playTimeModel.GetGridPos(worldPos);

            if (!_playTimeModel.InGrid(gridPos))
            {
                return;
            }

            for (int i = 0; i < Rects.Count; i++)
            {
                var r = Rects[i];

                if (r.Contains(gridPos))
                {
                    rect = r;
                    return;
                }
            }
        }

        public RectInt GetRectForIndex(int rectIndex)
        {
            return _playTimeModel.m_Rects[rectIndex];
        }

        public Vector2 GetRectWorldSpaceCenterForIndex(int rectIndex)
        {
            var rect = GetRectForIndex(rectIndex);
            // The float centre is truncated to an int. For a RectInt with x 2 and width 3, the
            // centre is 3.5, which becomes cell 3.
            return _playTimeModel.GetWorldPos((int)rect.center.x, (int)rect.center.y);
        }

        public List<Vector2Int> GetEntrances()
        {
            return _playTimeModel._entrances;
        }

        public Vector3 GetWorldPosForGridPos(int x, int y)
        {
            return _playTimeModel.GetWorldPos(x, y);
        }

        /// <summary>
        /// A press on the snake's own entrance while that snake moves only speeds it up and does
        /// not count as a move. Otherwise, any other moving snake is finished at once so only one
        /// snake animates. Then a move is counted and, if the entrance is open, a new send starts.
        /// </summary>
        public void OnEntranceButtonPressed(int entranceIndex)
        {
            if (mSnakes.ContainsKey(entranceIndex))
            {
                // If this snake is animating we do not start a new one. Instead speed up the tween
                if (mSnakes[entranceIndex].IsAnimating)
                {
                    playerMoveOneTileDuration.Value = playerMoveOneTileDuration.Value * playerMoveOneTileMultiplyOnPressAgain.Value;
                    return;
                }
            }
            
            // If any other snake is animating when a new one is added we cut that short as to not have multiple snakes animate at once
            foreach (var kvp in mSnakes)
            {
                if (kvp.Value.IsAnimating)
                {
                    // StopAllCoroutines halts every coroutine on this component, including the
                    // SendInCubeRuntimeAsync that was driving the snake. OnPlayerAtEndOfPath is
                    // then started to settle it.
                    StopAllCoroutines();
                    StartCoroutine(OnPlayerAtEndOfPath(kvp.Key));
                }
            }

            // Resetting to the default stops speed-ups from earlier repeated presses carrying over
            // to the new snake.
            playerMoveOneTileDuration.Value = playerMoveOneTileDurationDefault.Value;
            // The count and the button refresh happen before the open check, so a press on a
            // closed entrance is still counted.
            IncreasePlayerMoveCount();
            _playTimeView.ReevaluateAllEntranceButtons();
            
            if (!_playTimeModel.IsEntranceOpen(entranceIndex))
                return;

            StartCoroutine(SendInCubeRuntimeAsync(entranceIndex));
        }

        /// <summary>
        /// Returns true only when every target cell carries FilledTarget in the runtime grid. A
        /// level with no targets counts as solved.
        /// </summary>
        public bool CheckIfPuzzleSolved()
        {
            var targetsData = _playTimeModel.TargetsData;
            for (int i = 0; i < targetsData.Count; i++)
            {
                Vector2Int pos = _playTimeModel.GetCellFromIndex(targetsData[i]);
                if (BWPaintingModel.IsNotState(_playTimeModel.GetRuntimeStateInt(pos.x, pos.y), MITEVEX.TileState.FilledTarget))
                {
                    return false;
                }
            }

            return true;
        }
        
        /// <summary>
        /// Solves every target entrance in the model, marks every target cell FilledTarget in the
        /// runtime grid, and redraws. It adds no history entry and does not change the counters.
        /// </summary>
        public void Debug_Solve()
        {
            for (int t = 0; t < _playTimeModel.TargetsEntrances.Count; t++)
            {
                _playTimeModel.DebugSolveEntrance(_playTimeModel.TargetsEntrances[t]);
            }
            
            var targetsData = _playTimeModel.TargetsData;
            for (int i = 0; i < targetsData.Count; i++)
            {
                Vector2Int pos = _playTimeModel.GetCellFromIndex(targetsData[i]);
                _playTimeModel.SetRuntimeData(pos.x, pos.y, MITEVEX.TileState.FilledTarget);
            }

            _playTimeView.RedrawGrid(false);
        }

        public RectInt GetLargestNonLaneArea(int areaIndex)
        {
            return _playTimeModel.GetLargestNonLaneArea(areaIndex);
        }
        
        /// <summary>
        /// Uses the current level's details and _cts, so it is only valid after CreateLevel.
        /// </summary>
        public async Task GenerateAndShowStoryText()
        {
            await GenerateAndShowStoryText(_levelSetupData, true, _cts.Token);
        }

        

        /// <summary>
        /// Each text is awaited before the next is spawned, so the typewriter effects play one
        /// after another.
        /// </summary>
        public async Task GenerateAndShowStoryText(BwDetails details, bool animate, CancellationToken cancellationToken)
        {
            for (int i = 0; i < details.storyTexts.Count; i++)
            {
                GameObject storyText = SpawnStoryTextBottomPainting(details, details.storyTexts[i].mTerm);
                await ShowStoryText(animate, storyText, cancellationToken);
            }
        }
        
        /// <summary>
        /// Replaces any earlier reset suggestion, placing it in the same non-lane area as the level
        /// number.
        /// </summary>
        public void GenerateResetText(ref BwDetails details)
        {
            if (_resetLevelSuggestionTextGo != null)
            {
                Destroy(_resetLevelSuggestionTextGo);
            }
            var storyTextArea = GetLargestNonLaneArea(details.storyTexts.Count);
            _resetLevelSuggestionTextGo = SpawnStoryText(storyTextArea, details, "StoryBW/ResetLevelSuggestion");

            ShowStoryText(true, _resetLevelSuggestionTextGo, default);
        }

        /// <summary>
        /// Returns null when painting text is disabled. Otherwise it places the text at the area's
        /// corner cell minus half a cell, at the z depth from the visual settings, and sizes it to
        /// cover the area in world units. Every spawned text is registered so that Clear destroys
        /// it.
        /// </summary>
        GameObject SpawnStoryText(RectInt area, BwDetails details, string locaTerm)
        {
            if (_debugSettings.disablePaintingText)
            {
                return null;
            }
            
            var sto = Instantiate(MonoSingleton<BoogieWoogieManager>.instance.storyTextPrefab);
            Vector2 cs = _playTimeModel.GetCellSize();
            var pos = _playTimeModel.GetWorldPos(area.x, area.y) - cs * 0.5f;
            Vector3 position = pos;
            position.z = BWVisualSettings.Instance.StoryTextZPos;
            var rt = (RectTransform) sto.transform;
            rt.position = position;
            rt.sizeDelta = new Vector2(area.width*cs.x, area.height*cs.y);
            // Passing true keeps the world position just set while re-parenting under the
            // painting.
            rt.SetParent(transform, true);
            sto.GetComponentInChildren<Localize>().SetTerm(locaTerm, GlobalGameSettings.Instance.UseReadableFont.Value ? _storySecondaryTermReadable : _storySecondaryTermNormal);
            sto.GetComponentInChildren<TMP_Text>().color = details.ColorPalette.TextColor.Value;

            _storyTextGOs.Add(sto);
            return sto;
        }

        /// <summary>
        /// The width is 80% of the story camera's visible world width. The orthographic size is
        /// half the view height, so height = size × 2 and width = height × aspect. For example, a
        /// size of 5 and an aspect of 16/9 give a visible width of 17.78 and a text width of 14.22,
        /// with a fixed height of 1.11.
        /// </summary>
        GameObject SpawnStoryTextBottomPainting(BwDetails details, string locaTerm)
        {
            var sto = Instantiate(MonoSingleton<BoogieWoogieManager>.instance.bottomStoryTextPrefab);
            var orthographicSize = _storyCam.m_Lens.OrthographicSize*2f;
            var rt =(RectTransform) sto.transform;
            rt.position = _storyTextBottomPaintingTransform.position;
            var worldScreenWith = orthographicSize*_storyCam.m_Lens.Aspect;//Aspect is now globally updated in the template cam
            rt.sizeDelta = new Vector2(worldScreenWith*0.8f, 1.11f);
            rt.SetParent(transform, true);
            var boxCollider = sto.GetComponent<BoxCollider2D>();
            if (boxCollider != null)
            {
                // The collider is matched to the rect size so it covers the whole text area.
                boxCollider.size = rt.sizeDelta;
            }
            
            sto.GetComponentInChildren<Localize>().SetTerm(locaTerm, GlobalGameSettings.Instance.UseReadableFont.Value ? _storySecondaryTermReadable : _storySecondaryTermNormal);

            _storyTextGOs.Add(sto);
            return sto;
        }
        
        /// <summary>
        /// When animate is true, the task completes once the typewriter effect finishes. When it is
        /// false, all text is made visible at once and the task completes immediately.
        /// </summary>
        async Task ShowStoryText(bool animate, GameObject storyText, CancellationToken cancellationToken)
        {
            if (animate)
            {
                await storyText.GetComponentInChildren<TypeWriterEffect>().StartTypeWriteEffectAsync();
            }
            else
            {
                storyText.GetComponentInChildren<TypeWriterEffect>().SetAllTextVisible();
            }
        }
        
        /// <summary>
        /// While ShowSolution is set, draws each target entrance's position in TargetsEntrances
        /// next to it. IMGUI's y axis runs from the top, so the screen y is flipped with
        /// pixelHeight. These labels start at 0, while ShowHint numbers hints from 1.
        /// </summary>
        void OnGUI()
        {
            if(_debugSettings.ShowSolution)
            {
                GUIStyle headerStyle = new GUIStyle();
                headerStyle.fontSize = 80;
                var localCol = Color.black;
                headerStyle.normal.textColor = localCol;
            
                if (_playTimeModel != null)
                {
                    for (int i = 0, cnt = _playTimeModel.TargetsEntrances.Count; i < cnt; i++)
                    {
                        var gridIndex = GetEntrances()[_playTimeModel.TargetsEntrances[i]];
                        var screenPos = Camera.main.WorldToScreenPoint(GetWorldPosForGridPos(gridIndex.x, gridIndex.y));
                        GUI.Label(new Rect(screenPos.x - headerStyle.lineHeight * 0.5f, Camera.main.pixelHeight - screenPos.y - headerStyle.lineHeight * 0.5f, 100, 100), i.ToString(), headerStyle);
                    }
                }
            }
        }

        /// <summary>
        /// Both models are regenerated with the same seed, so they share one layout and the targets
        /// generated on the scratch model can be copied into the play-time model. The move limit is
        /// nrOfTargets + ExtraMoves: 4 targets and 2 extra moves give 6. An ExtraMoves of -1 sets
        /// the limit to 100000 and hides the moves-left label. The level then appears instantly,
        /// through a SkipLevelGenerationCommand, or with the default animation.
        /// </summary>
        public async Task CreateLevel(int levelIndex, BwDetails bwDetails, int seed)
        {
            Clear();
            _levelSetupData = bwDetails;
            
            InitPaintingModel(ref _simulationModel, bwDetails);
            _simulationModel.Regenerate(seed, bwDetails);
            _simulationModel.GenerateTargets(bwDetails);

            InitPaintingModel(ref _playTimeModel, bwDetails);
            _playTimeModel.Regenerate(seed, bwDetails);
            _playTimeView.SetModel(_playTimeModel, false, false);

            _simulationModel.CopyTargetsTo(_playTimeModel);
            // The scratch model is only needed for target generation, so it is emptied once the
            // targets are copied over.
            _simulationModel.Clear();
            
            maxNrOfMoves.Value = bwDetails.nrOfTargets + bwDetails.ExtraMoves;
            _nrOfPlayerMovesLeftTxt.gameObject.SetActive(true);

            if (bwDetails.ExtraMoves == -1)
            {
                maxNrOfMoves.Value = 100000;
                _nrOfPlayerMovesLeftTxt.gameObject.SetActive(false);
                
            }
            
            nrOfPlayerMoves.Value = 0;
            _nrOfPlayerMovesTxt.text = "0";
            _nrOfPlayerMovesLeftTxt.text = maxNrOfMoves.Value.ToString();
            _nrOfParMovesTxt.text = bwDetails.nrOfTargets.ToString();
            _nrOfTargetsFilled = 0;
            _nrOfTargetsFilledTxt.text = "0";
            transform.position = bwDetails.Position;
            _cts = new CancellationTokenSource();

            SetupSpecialEffects();
            
            // The debug path builds everything at once and does not await any task.
            if (_debugSettings.SkipLevelGeneration)
            {
                _playTimeView.DrawLanesSync();
                _playTimeView.DrawSquaresSyncOrAsync(false, default);
                _playTimeView.SpawnEntrances(false, _cts.Token);
                _playTimeView.SpawnCrossings(true);
                _playTimeView.SpawnTargets(true);
            }
            else if (_levelSetupData.CustomData.Exists(x => x.GetType() == typeof(SkipLevelGenerationCommand)))
            {
                await HandleSkipLevelGenerationCommand(bwDetails);
            }
            else
            {
                List<Task> tasks = new List<Task>();
                // With false, crossings and targets are only spawned here.
                // TweenInTargetsAndCrossings brings them into view later.
                _playTimeView.SpawnCrossings(false);
                _playTimeView.SpawnTargets(false);
                tasks.Add(_playTimeView.DrawLanesAsync(_cts.Token));
                tasks.Add(_playTimeView.DrawSquaresSyncOrAsync(true, _cts.Token));
                //Ignore ALL exceptions and just wait until SOMETHING is (canceled or done)
                await Task.WhenAny(Task.WhenAll(tasks), WebGLDelay.Delay(-1, _cts.Token));
                
                //Wait a bit before crossings and targets come into view
                await WebGLDelay.Delay(CreateLevelTimingSettings.Instance.msBeforeTargetsAndCrossingsComeIn, _cts.Token);
                // The list is reused for the second stage after the lane and square tasks are done
                // with.
                tasks.Clear();
                //Crossings and targets need to be visible before the entrances can light-up
                tasks.Add(_playTimeView.TweenInTargetsAndCrossings(_cts.Token, MITEVEX.TileState.None));
                //Wait till crossings and targets are in place or cancelled if something went wrong
                await Task.WhenAny(Task.WhenAll(tasks), WebGLDelay.Delay(-1, _cts.Token));
                // Entrances spawn last, after targets and crossings are in place.
                await _playTimeView.SpawnEntrances(true, _cts.Token);
            }

            // The snapshot is taken only after generation finishes, so the history holds exactly
            // one entry: the untouched level. RequestUndoMove depends on that first entry.
            _playerHistory.Clear();
            _playerHistory.Add(new BWPaintingModel(_playTimeModel));
        }

        /// <summary>
        /// Each flag of the level's SkipLevelGenerationCommand chooses between building a part
        /// instantly and animating it. The animated parts are collected and awaited together with
        /// WhenAll, so a fault in any of them reaches the caller. SkipCrossings is a tile state:
        /// None shows crossings and targets at once, and any other value is passed to the tween.
        /// </summary>
        async Task HandleSkipLevelGenerationCommand(BwDetails bwDetails)
        {
            var skipLevelGenerationSO = (SkipLevelGenerationCommand)_levelSetupData.CustomData.Find(x => x.GetType() == typeof(SkipLevelGenerationCommand));
            
            List<Task> tasks = new List<Task>();
            if (skipLevelGenerationSO.SkipLanes)
            {
                _playTimeView.DrawLanesSync();
            }
            else
            {
                tasks.Add(_playTimeView.DrawLanesAsync(_cts.Token));
            }
                
            if (skipLevelGenerationSO.SkipSquares)
            {
                _playTimeView.DrawSquaresSyncOrAsync(false, default);
            }
            else
            {
                tasks.Add(_playTimeView.DrawSquaresSyncOrAsync(true, _cts.Token));
            }

            if (skipLevelGenerationSO.SkipCrossings == MITEVEX.TileState.None)
            {
                _playTimeView.SpawnCrossings(true);
                _playTimeView.SpawnTargets(true);
            }
            else
            {
                _playTimeView.SpawnCrossings(false);
                _playTimeView.SpawnTargets(false);
                tasks.Add(_playTimeView.TweenInTargetsAndCrossings(_cts.Token, skipLevelGenerationSO.SkipCrossings));
            }

            await Task.WhenAll(tasks);

            // When SkipEntrances is set, the entrances are spawned without animation once the
            // other parts are finished.
            if (skipLevelGenerationSO.SkipEntrances)
            {
                await _playTimeView.SpawnEntrances(false, _cts.Token);
            }
            else
            {
                tasks.Add(_playTimeView.SpawnEntrances(true, _cts.Token));
            }
        }

        /// <summary>
        /// The special-effects component is optional. The level's rain and night flags are tweened
        /// only when a child has one.
        /// </summary>
        void SetupSpecialEffects()
        {
            var bwSpecialEffects = GetComponentInChildren<BWSpecialEffects>();
            if (bwSpecialEffects != null)
            {
                bwSpecialEffects.TweenInOutRain(_levelSetupData.isRaining);
                bwSpecialEffects.TweenInOutNight(_levelSetupData.isNight);
            }
        }

        public void DisableSpecialEffects()
        {
            var bwSpecialEffects = GetComponentInChildren<BWSpecialEffects>();
            if (bwSpecialEffects != null)
            {
                bwSpecialEffects.EnableSpecialEffects(false);
            }
        }

        /// <summary>
        /// A model is created if none exists. Details are always applied, but Create runs only for
        /// a new model or a grid size change. For example, going from a 20×20 level to another
        /// 20×20 level reuses the grid, while 20×24 rebuilds it.
        /// </summary>
        void InitPaintingModel(ref BWPaintingModel bwPaintingModel, BwDetails bwDetails)
        {
            var createdNewModel = false;
            if (bwPaintingModel == null)
            {
                bwPaintingModel = new BWPaintingModel();
                createdNewModel = true;
            }

            bwPaintingModel.SetDetails(bwDetails);
            if (createdNewModel || 
                bwDetails.nrOfCells.x != bwPaintingModel.GetNrOfCellsWidth() ||
                bwDetails.nrOfCells.y != bwPaintingModel.GetNrOfCellsHeight())
            {
                bwPaintingModel.Create(this);
            }
        }

        public bool SnakeHasTail()
        {
            return _levelSetupData.snakeHasTail;
        }

        /// <summary>
        /// If a snake is still moving, it is settled and false is returned, so a second request is
        /// needed to undo. Otherwise, it restores the snapshot before the last move, reverses and
        /// hides that move's snake, and recounts the filled targets from the restored runtime grid.
        /// </summary>
        public bool RequestUndoMove()
        {
            var hasAnimatingSnake = false;
            
            foreach (var kvp in mSnakes)
            {
                // Stops every coroutine on this component, including a running send, so the
                // settling coroutine below replaces it.
                StopAllCoroutines();
                if (kvp.Value.IsAnimating)
                {
                    hasAnimatingSnake = true;
                    StartCoroutine(OnPlayerAtEndOfPath(kvp.Key));
                }
            }

            if (hasAnimatingSnake)
            {
                return false;
            }
            
            // A count below 2 means only the starting snapshot is left.
            if (_playerHistory.Count < 2)
            {
                Debug.Log("Requested undo move but there is nothing to undo");
                return false;
            }
            
            if (_validPlayerMoves.Count <= 0)
            {
                Debug.LogError("Requested undo playermove but there are no valid playermoves");
                return false;
            }
            
            // The last entry is the state after the move being undone. With a history of [start,
            // after A, after B], the model returns to "after A" and "after B" is removed further
            // down.
            var historyEntry = _playerHistory[_playerHistory.Count - 2];
            var lastPlayerMoveEntrance = _validPlayerMoves[_validPlayerMoves.Count - 1];
            
            _validPlayerMoves.RemoveAt(_validPlayerMoves.Count-1);
            StartCoroutine(WithdrawCubeAsync(lastPlayerMoveEntrance));
            // A copy is installed so that later play cannot change the stored snapshot.
            _playTimeModel = new BWPaintingModel(historyEntry);
            _playTimeView.SetModel(_playTimeModel, true, false);
            
            mSnakes[lastPlayerMoveEntrance].ReverseRuntime();
            mSnakes[lastPlayerMoveEntrance].Show(false);
            _playTimeView.ReevaluateAllEntranceButtons();
            
            if (_resetLevelSuggestionTextGo != null)
            {
                Destroy(_resetLevelSuggestionTextGo);
            }
            
            CheckCanPuzzleBeSolved();
            
            _playerHistory.RemoveAt(_playerHistory.Count-1);
            var targetsData = _playTimeModel.TargetsData;
            // The counter is recounted from the grid rather than decremented, which also covers a
            // move that filled no target.
            var newTargetCount = 0;
            for (int i = 0; i < targetsData.Count; i++)
            {
                Vector2Int pos = _playTimeModel.GetCellFromIndex(targetsData[i]);
                if (BWPaintingModel.IsState(_playTimeModel.GetRuntimeStateInt(pos.x, pos.y), MITEVEX.TileState.FilledTarget))
                {
                    newTargetCount++;
                }
            }
            SetTargetsFilledCount(newTargetCount);
            return true;
        }

        /// <summary>
        /// Logs the result and reacts only when the model reports the puzzle unsolvable and the
        /// level has no recorded victories.
        /// </summary>
        void CheckCanPuzzleBeSolved()
        {
            var canBeSolved = _playTimeModel.CanPuzzleBeSolved();
            Debug.Log("Puzzle can be solved:" + canBeSolved);
            if (!canBeSolved && _levelSetupData.nrOfVictories == 0)
            {
                OnPuzzleUnsolvable();
            }
        }

        public void AddUndoMove()
        {
            // Stores a copy, so later changes to the play-time model do not reach the history.
            _playerHistory.Add(new BWPaintingModel(_playTimeModel));
        }
        
        /// <summary>
        /// Every obstacle object must have a Crossing component, and each is set to the current
        /// overlay setting.
        /// </summary>
        public void OnOverlaysToggled()
        {
            foreach (var kvp in _playTimeView.m_ObstacleGOs)
            {
                kvp.Value.GetComponent<Crossing>().ShowGuidance(BWGameSettings.Instance.ShowCrossingOverlays);
            }
        }

        /// <summary>
        /// Moves left is recomputed from the limit on each press. With a limit of 6, the third
        /// press shows 3 left.
        /// </summary>
        public void IncreasePlayerMoveCount()
        {
            nrOfPlayerMoves.Value = nrOfPlayerMoves.Value + 1;
            int movesLeft = maxNrOfMoves.Value - nrOfPlayerMoves.Value;
            _nrOfPlayerMovesLeftTxt.text = movesLeft.ToString();
            _nrOfPlayerMovesTxt.text = nrOfPlayerMoves.Value.ToString();
        }
        
        public void SetTargetsFilledCount(int nrOfTargetsFilled)
        {
            _nrOfTargetsFilled = nrOfTargetsFilled;
            _nrOfTargetsFilledTxt.text = _nrOfTargetsFilled.ToString();
        }

        /// <summary>
        /// Sends an analytics event built from the two-digit level index and the one-based hint
        /// number: level index 4 and hint 0 give "BW:Hint:04:1". The hint goes beside the hinted
        /// entrance, moved three quarters of a cell up for left or right entrances and left for up
        /// or down entrances. It is scaled to the smaller cell side so it stays square.
        /// </summary>
        public GameObject ShowHint(int hintIndex)
        {
            SWGameAnalyticsSDKWrapper.NewDesignEvent("BW:Hint:" + MonoSingleton<BoogieWoogieManager>.instance.CurrentLevelIndex.ToString("00") + ":" + (hintIndex + 1).ToString(), -1f);
            var go = Instantiate(MonoSingleton<BoogieWoogieManager>.instance.HintPrefab, transform, true);
            var comp = go.GetComponent<CompRGBHintView>();
            if (comp != null)
            {
                comp.Text.text = (hintIndex + 1).ToString();
                var gridEntrances = GetEntrances();
                var chosenEntrance = _playTimeModel.TargetsEntrances[hintIndex];
                var pos = _playTimeModel.GetWorldPosEntrance(chosenEntrance);
                var gridEntrance = gridEntrances[chosenEntrance];
                var dir = BWDirectionHelpers.GetEntranceDirection(ref gridEntrance, _playTimeModel);
                switch (dir)
                {
                    case Direction.Left:
                    case Direction.Right:
                        pos.y += _playTimeModel.GetCellSize().y * 0.75f;
                        break;
                    case Direction.Up:
                    case Direction.Down:
                        pos.x -= _playTimeModel.GetCellSize().x * 0.75f;
                        break;
                    case Direction.Stop:
                        break;
                    default:
                        // Stop adds no offset, and a direction outside the listed ones throws.
                        throw new ArgumentOutOfRangeException();
                }

                pos.z = BWVisualSettings.Instance.HintZPos;
                go.transform.localPosition = pos;
                var cellSize = _playTimeModel.GetCellSize();
                var width = cellSize.x;
                var height = cellSize.y;
                var minSize = Mathf.Min(width, height);
                go.transform.localScale = new Vector3(minSize, minSize, 1);
            }
            
            comp.transform.DOScale(Vector3.zero, 0.35f).SetEase(Ease.OutBack).From();
            
            return go;
        }

        /// <summary>
        /// Tries up to 10000 consecutive seeds, starting from the manager's Seed. It stops at the
        /// first seed whose generated targets meet exactly the level's maxNrOfCrossingsPerTarget
        /// crossings. The matching seed is only logged, and Clear runs between attempts.
        /// </summary>
        public void GenerateUntilMaxEncountered()
        {
            int count = 0;
            int lvlSeed = MonoSingleton<BoogieWoogieManager>.instance.Seed;
            while (count < 10000)
            {
                _simulationModel.Regenerate(lvlSeed, _simulationModel.Details);
                _simulationModel.GenerateTargets(_simulationModel.Details);
                if (_simulationModel.MAXEncounteredCrossings == _levelSetupData.maxNrOfCrossingsPerTarget)
                {
                    Debug.Log("[GenerateUntilMaxEncountered] Found solution with level-seed " + lvlSeed);
                    break;
                }
                lvlSeed++;
                Clear();
                count++;
            }
        }

        /// <summary>
        /// Starts at Seed × 10000 and accepts the first layout that has horizontal lanes at y 1, 3,
        /// 15 and 17 and vertical lanes at x 1, 3, 15 and 17. The search is capped at 10000
        /// attempts.
        /// </summary>
        public void GenerateHypnoticPuzzle()
        {
            int count = 0;
            int lvlSeed = MonoSingleton<BoogieWoogieManager>.instance.Seed * 10000;
            while (count < 10000)
            {
                _simulationModel.Regenerate(lvlSeed, _simulationModel.Details);
                if (_simulationModel.HorLanes.Exists(x => x.LaneRect.y == 1) && 
                    _simulationModel.HorLanes.Exists(x => x.LaneRect.y == 3) &&
                    _simulationModel.HorLanes.Exists(x => x.LaneRect.y == 15) &&
                    _simulationModel.HorLanes.Exists(x => x.LaneRect.y == 17) &&
                    _simulationModel.VertLanes.Exists(x => x.LaneRect.x == 1) &&
                    _simulationModel.VertLanes.Exists(x => x.LaneRect.x == 3) &&
                    _simulationModel.VertLanes.Exists(x => x.LaneRect.x == 15) &&
                    _simulationModel.VertLanes.Exists(x => x.LaneRect.x == 17))
                {
                    Debug.Log("[GenerateUntilMaxEncountered] Found solution with level-seed " + lvlSeed);
                    break;
                }
                lvlSeed++;
                Clear();
                count++;
            }
        }

        /// <summary>
        /// Starts at GameSeed × 10000 and compares the second-to-last and second horizontal lanes
        /// against the conditions below. This needs at least two horizontal lanes. On success, it
        /// regenerates the play-time model with that seed and rebinds the view. The last seed tried
        /// is written back to GameSeed whether or not a match was found.
        /// </summary>
        public void GenerateVerticlePartialsWithinHorizontal()
        {
            int count = 0;
            int lvlSeed = MonoSingleton<BoogieWoogieManager>.instance.GameSeed * 10000;
            while (count < 10000)
            {
                _simulationModel.Regenerate(lvlSeed, _simulationModel.Details);
                var veryBottomHorLane = _simulationModel.HorLanes[_simulationModel.HorLanes.Count-2];
                var veryTopHorLane = _simulationModel.HorLanes[1];

                //SecondTop needs to be directly above veryBottom
                //SecondBottom needs to be above veryTop -> so there is only a gap of 1 between that second bottom and the infamous bottom lane
                var expectedYOfSecondTopLane = veryBottomHorLane.y;
                var expectedYOfSecondBottomLane = veryTopHorLane.y;
                if (expectedYOfSecondTopLane != (_simulationModel.HorLanes[_simulationModel.HorLanes.Count - 1].y - 1) ||
                    expectedYOfSecondBottomLane != 1)
                {
                    lvlSeed++;
                    Clear();
                    count++;
                    continue;
                }
                
                _playTimeModel.Regenerate(lvlSeed, _simulationModel.Details);
                _playTimeView.SetModel(_playTimeModel, true, false);
                Debug.Log("[GenerateUntilMaxEncountered] Found solution with level-seed " + lvlSeed);
                break;
            }
            MonoSingleton<BoogieWoogieManager>.instance.GameSeed = lvlSeed;

        }

        /// <summary>
        /// Uses IMGUI labels, so it only draws when called during OnGUI. The outer loop variable,
        /// named y, runs over the width, so each label reads (column, row). GUI.color stays black
        /// for later IMGUI calls in the same pass.
        /// </summary>
        public void DebugShowCellCoords()
        {
            GUIStyle headerStyle = new GUIStyle();
            headerStyle.fontSize = 10;
            GUI.color = Color.black;
            
            for (int y = 0; y < _playTimeModel.GetWidth(); y++)
            {
                for (int i = 0; i < _playTimeModel.GetHeight(); i++)
                {
                    var pos = Camera.main.WorldToScreenPoint(GetWorldPosForGridPos(y, i));
                    pos.x -= _playTimeModel.GetCellSize().x;
                    pos.y += _playTimeModel.GetCellSize().y;
                    var rect = new Rect(pos.x - headerStyle.lineHeight * 0.5f, Camera.main.pixelHeight - pos.y, 300, 300);
                    var text = $"({y},{i})";
                    GUI.Label(rect, text);
                }
            }
        }
        
        public void DebugShowGridIndices()
        {
            GUIStyle headerStyle = new GUIStyle();
            headerStyle.fontSize = 10;
            GUI.color = Color.black;
            
            for (int y = 0; y < _playTimeModel.GetWidth(); y++)
            {
                for (int i = 0; i < _playTimeModel.GetHeight(); i++)
                {
                    // Row-major index: with a width of 20, column 3 in row 2 gives 2 × 20 + 3 =
                    // 43.
                    var index = i*_playTimeModel.GetWidth() + y;
                    var pos = Camera.main.WorldToScreenPoint(GetWorldPosForGridPos(y, i));
                    pos.x -= _playTimeModel.GetCellSize().x;
                    pos.y += _playTimeModel.GetCellSize().y;
                    var rect = new Rect(pos.x - headerStyle.lineHeight * 0.5f, Camera.main.pixelHeight - pos.y, 300, 300);
                    var text = $"({index})";
                    GUI.Label(rect, text);
                }
            }
        }

        /// <summary>
        /// For each cell of the chosen grid, lists every enum state that the cell's value matches
        /// and skips the two mask values. Each match is stacked one line height higher. A state
        /// without a short name falls back to its enum name.
        /// </summary>
        public void DebugShowGridState(BoogieWoogieManager.GridType debugSettingsShowGridStates)
        {
            GUIStyle headerStyle = new GUIStyle();
            headerStyle.fontSize = 10;
            GUI.color = Color.green;
            var states = Enum.GetValues(typeof (MITEVEX.TileState));
            for (int y = 0; y < _playTimeModel.GetWidth(); y++)
            {
                for (int i = 0; i < _playTimeModel.GetHeight(); i++)
                {
                    var tileState = 0;
                    switch (debugSettingsShowGridStates)
                    {
                        case BoogieWoogieManager.GridType.StaticData:
                            tileState = (int)_playTimeModel.GetStaticState(y, i);
                            break;
                        case BoogieWoogieManager.GridType.Runtimedata:
                            tileState = _playTimeModel.GetRuntimeStateInt(y, i);
                            break;
                        case BoogieWoogieManager.GridType.SimulationData:
                            tileState = _playTimeModel.GetSimulationStateInt(y, i);
                            break;
                    }

                    var skipHeight = 0;
                    foreach (MITEVEX.TileState state in states)
                    {
                        if (state == MITEVEX.TileState.ColoredTileMask || state == MITEVEX.TileState.ObstacleTileMask)
                            continue;
                        if (BWPaintingModel.IsState(tileState, state))
                        {
                            skipHeight++;
                            var pos = Camera.main.WorldToScreenPoint(GetWorldPosForGridPos(y, i));
                            pos.x -= _playTimeModel.GetCellSize().x;
                            pos.y += _playTimeModel.GetCellSize().y;
                            var rect = new Rect(pos.x - headerStyle.lineHeight * 0.5f, Camera.main.pixelHeight - pos.y - (headerStyle.lineHeight*skipHeight), 300, 300);
                            var text = BWGridTile.TileStateToShortString(state);
                            if (text == "")
                            {
                                text = Enum.GetName(typeof(MITEVEX.TileState), state);
                            }
                            GUI.Label(rect, text);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Both cameras are moved together, and the story camera stays one priority above its UI
        /// camera in both settings.
        /// </summary>
        public void EnableStoryCam(bool value)
        {
            if (value)
            {
                _storyCam.Priority = 102;
                _storyCamUI.Priority = 101;
            }
            else
            {
                _storyCam.Priority = 99;
                _storyCamUI.Priority = 98;
            }
        }
        
        public void HideEntranceButtonsAnimated()
        {
            _playTimeView.HideEntranceButtonsAnimated();
        }

        /// <summary>
        /// Builds default details with only the default palette set, initialises and binds the
        /// model, then clears everything so the painting shows an empty grid.
        /// </summary>
        public void CreateEmptyLevel()
        {
            BwDetails emptyDetails = new BwDetails();
            emptyDetails.ColorPalette = MonoSingleton<BoogieWoogieManager>.instance._defaultColorPalette;
            InitPaintingModel(ref _playTimeModel, emptyDetails);
            _playTimeView.SetModel(_playTimeModel, false, false);
            Clear();
        }

        /// <summary>
        /// Cancels the token source made by the latest CreateLevel, so it must be called after a
        /// level has been created.
        /// </summary>
        public void CancelCTSToken()
        {
            _cts.Cancel();
        }
        
        public struct NeighbourLanes
        {
            public int YTop;
            public int YDown;
            public int XLeft;
            public int XRight;

            /// <summary>
            /// A value of -1 marks every side as unset.
            /// </summary>
            public static NeighbourLanes Empty => new NeighbourLanes
            {
                YTop = -1,
                YDown = -1,
                XLeft = -1,
                XRight = -1
            };
        }
    }
}
