/*
 * Moves a token cell by cell across a level grid in response to swipes, arrow or WASD keys and a
 * gamepad d-pad, sliding along corridors until it reaches a junction or a dead end. Input handlers
 * feed HandleMove, which checks CanMove, raises a per-direction UnityEvent, stops running
 * coroutines and starts MoveTillNextCrossing; that loop repeatedly calls MoveToCellAsync, which
 * tweens the transform and toggles the PlayerVisited flag, so walking back onto the trail erases
 * it. The shared state is _currentGrid and _currentCellIndex, which PlaceAtCell or TransitionTo
 * must set before any move, plus _isMoving, _currentMoveDir and the backtracking fields. Holding
 * an input starts BacktrackTillStartOrInput, which retraces the trail until column zero, and
 * releasing it resumes the interrupted slide. Two digit labels show a pickups-remaining count and
 * are rearranged to follow the direction of travel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using AStarSharp;
using DG.Tweening;
using FMOD.Studio;
using FMODUnity;
using Lean.Touch;
using WelneRia.Swizzle;
using BrilaNex.Core.Singleton;
using TMPro;
using UnityAtoms;
using UnityAtoms.BaseAtoms;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class NYCPlayer : MonoBehaviour
{
    /// <summary>
    /// Minimum dot product between the normalized swipe and an axis. With 0.85 a delta of (1, 0.5)
    /// normalizes to about (0.894, 0.447) and counts as Right, while (1, 0.7) gives 0.819 and falls
    /// to Other.
    /// </summary>
    public float swipeTolerance = 0.85f;

    /// <summary>
    /// Tween time per cell step for ordinary moves; a slide of n cells takes about n times this.
    /// </summary>
    [SerializeField] private float _moveToNextTileDuration                   = 0.1f;
    [SerializeField] private float _moveToNextTileDuringTransitionDuration   = 0.1f;
    [SerializeField] private Ease  _moveEase                                 = Ease.Linear;
    /// <summary>
    /// Z applied to every player position, so the token stays at a fixed depth whatever z the grid
    /// positions carry.
    /// </summary>
    [SerializeField] private float _playerZ                                  = 0.1f;
    /// <summary>
    /// Event reference handed to RuntimeManager.CreateInstance in Start to build MovementSoundInst.
    /// </summary>
    private string MovementSound = "{feaa0d12-adac-4c50-bf7d-1dd04198ca34}";
    private string TweenSound = "event:/Sound Design/NewYorkCity/GetLetter";

    private NYCLevelGrid _currentGrid;
    /// <summary>
    /// -1 marks a player not yet placed on any grid; TransitionToAsync checks it to choose between
    /// tweening and snapping.
    /// </summary>
    private int          _currentCellIndex = -1;
    private AStarNYC     _pathFinder;

    [SerializeField] private VoidEvent      OnPlayerMovedToCell;
    [SerializeField] private NYCGameProgressionData _gameProgressionData;
    [SerializeField] private TMP_Text             _digit1;
    [SerializeField] private TMP_Text             _digit2;
    [SerializeField] private IntVariable          _pickupsRemainingCount;
    
    [SerializeField] private UnityEvent _onPlayerMovedDown;
    [SerializeField] private UnityEvent _onPlayerMovedRight;
    [SerializeField] private UnityEvent _onPlayerMovedUp;
    [SerializeField] private UnityEvent _onPlayerMovedLeft;
    
    [SerializeField] private UnityEvent _onBackTrackStarted;

    /// <summary>
    /// Values 0 to 3 are ordered so that (value + 2) % 4 is the opposite side, and the input code
    /// casts raw ints to this enum, with -1 meaning no move.
    /// </summary>
    public enum PlayerMoveDir
    {
        Down  = 0,
        Right = 1,
        Up    = 2,
        Left  = 3,
        None  = -1
    }
    
    private PlayerMoveDir _currentMoveDir;


    public int CurrentCellIndex => _currentCellIndex;
    
    /// <summary>
    /// Any value outside the five named members falls through to the empty string.
    /// </summary>
    public string MoveDirToString(PlayerMoveDir dir)
    {
        switch (dir)
        {
            case PlayerMoveDir.Down:
                return "Down";
            case PlayerMoveDir.Right:
                return "Right";
            case PlayerMoveDir.Up:
                return "Up";
            case PlayerMoveDir.Left:
                return "Left";
            case PlayerMoveDir.None:
                return "None";
        }

        return "";
    }
    
    /// <summary>
    /// None has no opposite, so it throws; callers must pass one of the four real directions.
    /// </summary>
    public PlayerMoveDir GetOppositeDir(PlayerMoveDir dir)
    {
        switch (dir)
        {
            case PlayerMoveDir.Down:
                return PlayerMoveDir.Up;
            case PlayerMoveDir.Right:
                return PlayerMoveDir.Left;
            case PlayerMoveDir.Up:
                return PlayerMoveDir.Down;
            case PlayerMoveDir.Left:
                return PlayerMoveDir.Right;
        }

        throw new ArgumentOutOfRangeException(nameof(dir), dir, null);
    }


    public void TransitionTo(NYCLevelGrid gridTo, int gridToIndex1, int gridToIndex2)
    {
        StartCoroutine(TransitionToAsync(gridTo, gridToIndex1, gridToIndex2));
    }

    /// <summary>
    /// When the player is already placed, it tweens onto gridTo's entry cell, and if that cell is
    /// already visited the cell being left loses its flag, the same trail-shrinking rule
    /// MoveToCellAsync uses. Otherwise it snaps straight onto the entry cell. In both branches the
    /// entry cell is then marked visited, the player's grid and index switch to gridTo, and a final
    /// step moves to gridToIndex2.
    /// </summary>
    public IEnumerator TransitionToAsync(NYCLevelGrid gridTo, int gridToIndex1, int gridToIndex2)
    {
        if (_currentGrid != null && _currentCellIndex != -1)
        {
            if (NYCLevelGrid.IsState(gridTo[gridToIndex1].state, NYCTileState.PlayerVisited))
            {
                NYCLevelGrid.UnsetState(ref _currentGrid[_currentCellIndex].state, NYCTileState.PlayerVisited);
                _currentGrid.RedrawCell(_currentCellIndex);
            }

            Vector3 worldPos = gridTo.GetWorldPos(gridToIndex1)._xyp(_playerZ);
            yield return transform.DOMove(worldPos, _moveToNextTileDuringTransitionDuration).SetEase(_moveEase).WaitForCompletion();
            
            NYCLevelGrid.SetState(ref gridTo[gridToIndex1].state, NYCTileState.PlayerVisited);
            gridTo.RedrawCell(gridToIndex1);
        }
        else
        {
            var wp = gridTo.GetWorldPos(gridToIndex1);
            transform.position = new Vector3(wp.x, wp.y, _playerZ);
            
            NYCLevelGrid.SetState(ref gridTo[gridToIndex1].state, NYCTileState.PlayerVisited);
            gridTo.RedrawCell(gridToIndex1);
        }

        // These must be updated before MoveToCellAsync, which reads _currentGrid and
        // _currentCellIndex to flag the cell being left and to resolve gridToIndex2's coordinates
        // on the new grid.
        _currentCellIndex = gridToIndex1;
        _currentGrid      = gridTo;
        
        yield return StartCoroutine(MoveToCellAsync(_currentGrid.GetCellCoord(gridToIndex2)));
    }

    private void OnEnable()
    {
    }

    private void OnDisable()
    {
    }

    /// <summary>
    /// Stopping the backtrack coroutine also halts any slide it was running inline, leaving
    /// _isMoving true, so the slide is restarted in _currentMoveDir from the last cell reached.
    /// </summary>
    private void HandleTouchUp(LeanFinger obj)
    {
        if (_backTracking && _backTrackCoroutine != null)
        {
            Debug.Log("Stop backtracking");
            StopCoroutine(_backTrackCoroutine);
            _backTrackCoroutine = null;
            if (_isMoving)
            {
                StartCoroutine(MoveTillNextCrossing(_currentMoveDir));
            }
        }
        _backTracking = false;
    }

    /// <summary>
    /// StopAllCoroutines cancels any forward slide first, so only the backtrack drives the token.
    /// </summary>
    private void HandleStartHold(LeanFinger obj)
    {
        Debug.Log("Start backtracking");
        _backTracking = true;
        StopAllCoroutines();
        _backTrackCoroutine = StartCoroutine(BacktrackTillStartOrInput());
    }

    /// <summary>
    /// Swipes are ignored while the pointer is over UI or player input is disabled.
    /// </summary>
    private void HandleSwipeInput(LeanFinger obj)
    {
        if (MonoSingleton<GameManager>.instance.IsPointerOverUIElement())
        {
            return;
        }

        if (!_gameProgressionData.PlayerInputEnabled)
        {
            return;
        }

        var swipe = GetSwipe(obj.SwipeScreenDelta);

        // Other and None swipes keep None here and so are ignored.
        PlayerMoveDir moveDir = PlayerMoveDir.None;
        switch (swipe)
        {
            case SwipeType.Left:
                moveDir = PlayerMoveDir.Left;
                break;
            case SwipeType.Right:
                moveDir = PlayerMoveDir.Right;
                break;
            case SwipeType.Up:
                moveDir = PlayerMoveDir.Up;
                break;
            case SwipeType.Down:
                moveDir = PlayerMoveDir.Down;
                break;
            case SwipeType.None:
            case SwipeType.Other:
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }

        HandleMove(moveDir);
    }
    
    /// <summary>
    /// _currentCellIndex only changes when a tween finishes, so a new move that cuts into a running
    /// slide is planned from the last cell actually reached.
    /// </summary>
    private void HandleMove(PlayerMoveDir moveDir)
    {
        if (moveDir == PlayerMoveDir.None)
        {
            return;
        }

        if (!CanMove(moveDir))
        {
            return;
        }
        
        // The direction events fire before the slide starts and only for moves that passed
        // CanMove.
        ThrowMoveEvents(moveDir);

        StopAllCoroutines();
        StartCoroutine(MoveTillNextCrossing(moveDir));
    }

    /// <summary>
    /// HandleMove filters out None before calling this, so the throwing branch is not reached from
    /// there.
    /// </summary>
    private void ThrowMoveEvents(PlayerMoveDir playerMoveDir)
    {
        switch (playerMoveDir)
        {
            case PlayerMoveDir.Down:
                _onPlayerMovedDown?.Invoke();
                break;
            case PlayerMoveDir.Right:
                _onPlayerMovedRight?.Invoke();
                break;
            case PlayerMoveDir.Up:
                _onPlayerMovedUp?.Invoke();
                break;
            case PlayerMoveDir.Left:
                _onPlayerMovedLeft?.Invoke();
                break;
            default:
                throw new ArgumentOutOfRangeException(nameof(playerMoveDir), playerMoveDir, null);
        }
    }

    private Coroutine _backTrackCoroutine;

    /// <summary>
    /// GetPlayerTailDir points toward the visited neighbour, so each slide runs back along the
    /// trail; the loop ends on reaching column x == 0 or when an input release stops the coroutine.
    /// </summary>
    private IEnumerator BacktrackTillStartOrInput()
    {
        _onBackTrackStarted?.Invoke();

        var currentCell = _currentGrid.GetCellCoord(_currentCellIndex);
        var playerTailDir = GetPlayerTailDir(currentCell);

        while (true)
        {
            // The nested enumerator runs inside this coroutine, so stopping _backTrackCoroutine
            // also stops the slide in progress.
            yield return MoveTillNextCrossing(playerTailDir);
            if (_currentGrid.GetCellCoord(_currentCellIndex).x == 0)
            {
                //start found
                yield break;
            }
            playerTailDir = GetPlayerTailDir(_currentGrid.GetCellCoord(_currentCellIndex));
        }
    }

    /// <summary>
    /// True when the neighbour in moveDir already carries PlayerVisited, meaning the move would
    /// retrace the trail.
    /// </summary>
    private bool MoveIsBacktrack(PlayerMoveDir moveDir)
    {
        var currentCell  = _currentGrid.GetCellCoord(_currentCellIndex);
        var moveDirV     = GetMoveDirVector(moveDir);
        var targetCellV = currentCell + moveDirV;
        return NYCLevelGrid.IsState(_currentGrid[targetCellV.x, targetCellV.y].state, NYCTileState.PlayerVisited);
    }

    /// <summary>
    /// Each pass looks at the next cell's open sides, ignoring the one entered from. It stops on a
    /// real junction, stops short of the wall in a dead end, or steps through a corridor or corner
    /// and follows its single remaining exit. The movement sound is restarted at the beginning and
    /// faded out at each stop.
    /// </summary>
    public IEnumerator MoveTillNextCrossing(PlayerMoveDir moveDir)
    {
        MovementSoundInst.stop(FMOD.Studio.STOP_MODE.IMMEDIATE);
        MovementSoundInst.start();

        _isMoving = true;
        var currentCellCoord       = _currentGrid.GetCellCoord(_currentCellIndex);
        var currentMoveDirVector2Int = GetMoveDirVector(moveDir);
        var nextCellCoord            = currentCellCoord + currentMoveDirVector2Int;
        if (!_currentGrid.InsideGrid(nextCellCoord.x, nextCellCoord.y))
        {
            yield break;
        }

        _currentMoveDir = moveDir;
        UpdatePickupsRemainingOrientation(_currentMoveDir, nextCellCoord);


        // One buffer is reused for every cell; GetWallCountNoAlloc fills it each pass and the code
        // treats its entries as direction indices.
        var holeIndices = new List<int>();

        while (true)
        {
            if (!_currentGrid.InsideGrid(nextCellCoord.x, nextCellCoord.y))
            {
                yield break;
            }

            var nextCell = _currentGrid[nextCellCoord.x, nextCellCoord.y];

            var wallInfo = nextCell.GetWallCountNoAlloc(holeIndices);
            int wallCount = wallInfo.Item1;
            // The side the player entered through, for example moving Right (1) gives (1 + 2) % 4
            // = 3, Left; dropping it leaves only onward exits.
            int backIndex = ((int)_currentMoveDir + 2) % 4;
            var holes = holeIndices;
            holes.Remove(backIndex);

            //check if a hole is leading in to a dead end
            if (wallCount <= 1)
            {
                for (int i = 0; i < holes.Count; ++i)
                {
                    var dir = (PlayerMoveDir) holes[i];
                    var dirVec = nextCellCoord + GetMoveDirVector(dir);
                    var neighbor = _currentGrid[dirVec.x, dirVec.y];

                    int nextCellWalls = neighbor.GetWallCount().Item1;
                    if (nextCellWalls == 3)
                    {
                        holes.Remove(holes[i]);
                        // Steps back after removal so the element that shifted into slot i is not
                        // skipped.
                        i--;
                        wallCount++;
                    }
                }
            }

            // Still a junction with two or more real exits, so the slide ends on this cell.
            if (wallCount == 0 || wallCount == 1)
            {
                MovementSoundInst.stop(FMOD.Studio.STOP_MODE.ALLOWFADEOUT);
                
                // Read before MoveToCellAsync, which sets the flag; a visited destination means
                // the slide was a retrace, and the counter is re-aimed from the trail instead.
                bool destinationAlreadyVisited = NYCLevelGrid.IsState(nextCell.state, NYCTileState.PlayerVisited);
                yield return MoveToCellAsync(nextCellCoord);
                _isMoving = false;
                if (destinationAlreadyVisited)
                {
                    UpdatePickupCounterOnEndOfTraceBack(nextCellCoord);
                }
                yield break;
            }
            
            // A dead end: the player stops here and _currentMoveDir becomes None.
            if (wallCount == 3)
            {
                 var nextNextCoord = nextCellCoord + GetMoveDirVector(_currentMoveDir);
                 var offset = Vector2.zero;
                 // When a cell lies beyond the dead end, the token is pulled back against the
                 // travel direction by the wall thickness, for example (-1, 0) scaled by it when
                 // moving Right, so it stops short of the wall.
                 if (_currentGrid.InsideGrid(nextNextCoord.x, nextNextCoord.y))
                 {
                     offset = Vector2.Scale(-GetMoveDirVector(_currentMoveDir), _currentGrid.VisualComponent.GetWallThickness()._ff());
                 }

                 MovementSoundInst.stop(FMOD.Studio.STOP_MODE.ALLOWFADEOUT);
                 bool destinationAlreadyVisited = NYCLevelGrid.IsState(nextCell.state, NYCTileState.PlayerVisited);
                 yield return MoveToCellAsync(nextCellCoord, offset);
                 _isMoving = false;
                 _currentMoveDir = PlayerMoveDir.None;
                 if (destinationAlreadyVisited)
                 {
                     UpdatePickupCounterOnEndOfTraceBack(nextCellCoord);
                 }
                 yield break;
            }

            // Corridor or corner: the token steps onto the cell, and when exactly one onward exit
            // remains, the direction turns to it and the target advances one cell that way.
            if (wallCount == 2)
            {
                yield return MoveToCellAsync(nextCellCoord);
                
                if (holes.Count == 1)
                {
                    int hole = holes[0];
                    _currentMoveDir =  (PlayerMoveDir) hole;
                    nextCellCoord += GetMoveDirVector(_currentMoveDir);
                }
            }

            // Runs after every corridor step so the digits keep tracking the current direction and
            // whether the next cell is a retrace.
            UpdatePickupsRemainingOrientation(_currentMoveDir, nextCellCoord);
        }
    }

    /// <summary>
    /// Faces the counter away from the trail. The zero coordinate means the visited check inside
    /// UpdatePickupsRemainingOrientation reads cell (0, 0).
    /// </summary>
    private void UpdatePickupCounterOnEndOfTraceBack(Vector2Int playerPos)
    {
        var playerTailDir = GetPlayerTailDir(playerPos);
        playerTailDir = GetOppositeDir(playerTailDir);
        UpdatePickupsRemainingOrientation(playerTailDir, Vector2Int.zero);
    }

    /// <summary>
    /// Neighbours are checked in the order Up, Right, Down, Left, skipping any outside the grid or
    /// behind a wall. The first visited one decides the result, which is the direction from
    /// playerPos toward it. For example, at (3, 2) with a visited open neighbour at (2, 2), dir is
    /// (1, 0), Right, and the result is Left. With no visited neighbour the default Right becomes
    /// Left.
    /// </summary>
    private PlayerMoveDir GetPlayerTailDir(Vector2Int playerPos)
    {
        PlayerMoveDir playerTailDir = PlayerMoveDir.Right;

        int dirCount = 1;
        var iArr = new int[] { 0, dirCount, 0, -dirCount };
        var jArr = new int[] { dirCount, 0, -dirCount, 0 };

        int count = iArr.Length;
        for (int d = 0; d < count; d++)
        {
            var i = playerPos.x + iArr[d];
            var j = playerPos.y + jArr[d];
            if (!_currentGrid.InsideGrid(i, j)) {continue; }
            if (_currentGrid.IsWallBetween(_currentGrid[playerPos.x, playerPos.y], _currentGrid[i, j]))
            {
                continue;
            }

            //check if we are visited/pickupable
            if (NYCLevelGrid.IsState(_currentGrid[i, j].state, NYCTileState.PlayerVisited))
            {
                Vector2Int dir = playerPos - new Vector2Int(i, j);
                playerTailDir = DirVectorToMoveDir(dir);
                break;
            }
        }

        return GetOppositeDir(playerTailDir);
    }

    /// <summary>
    /// Entering a visited cell flips the direction. Within each case the digit at the local origin
    /// sits on the leading side and the other sits one unit behind, with the tens digit always left
    /// of or above the ones digit.
    /// </summary>
    private void UpdatePickupsRemainingOrientation(PlayerMoveDir playerMoveDir, Vector2Int nextCellCoord)
    {
        if (NYCLevelGrid.IsState(_currentGrid[nextCellCoord.x, nextCellCoord.y].state, NYCTileState.PlayerVisited))
        {
            playerMoveDir = GetOppositeDir(playerMoveDir);
        }

        var digit1 = _digit1;
        var digit2 = _digit2;

        // With the tens digit hidden, only the ones digit is shown, and it is centred.
        if (!_digit1.IsActive())
        {   
            _digit2.transform.localPosition = new Vector3(0, 0, SingletonScriptableObject<NYCVisualSetupData>.Instance.PickupCounterDigitZPos);
            return;
        }

        switch (playerMoveDir)
        {
            case PlayerMoveDir.Down:
                digit1.transform.localPosition = new Vector3(0, 1, SingletonScriptableObject<NYCVisualSetupData>.Instance.PickupCounterDigitZPos);
                digit2.transform.localPosition = new Vector3(0, 0, SingletonScriptableObject<NYCVisualSetupData>.Instance.PickupCounterDigitZPos);
                break;
            case PlayerMoveDir.Right:
                digit1.transform.localPosition = new Vector3(-1, 0, SingletonScriptableObject<NYCVisualSetupData>.Instance.PickupCounterDigitZPos);
                digit2.transform.localPosition = new Vector3(0, 0, SingletonScriptableObject<NYCVisualSetupData>.Instance.PickupCounterDigitZPos);
                break;
            case PlayerMoveDir.Up:
                digit1.transform.localPosition = new Vector3(0, 0, SingletonScriptableObject<NYCVisualSetupData>.Instance.PickupCounterDigitZPos);
                digit2.transform.localPosition = new Vector3(0, -1, SingletonScriptableObject<NYCVisualSetupData>.Instance.PickupCounterDigitZPos);
                break;
            case PlayerMoveDir.Left:
                digit1.transform.localPosition = new Vector3(0, 0, SingletonScriptableObject<NYCVisualSetupData>.Instance.PickupCounterDigitZPos);
                digit2.transform.localPosition = new Vector3(1, 0, SingletonScriptableObject<NYCVisualSetupData>.Instance.PickupCounterDigitZPos);
                break;
            default:
                throw new ArgumentOutOfRangeException(nameof(playerMoveDir), playerMoveDir, null);
        }
    }

    /// <summary>
    /// Only reads state: the neighbour must be inside the grid, walkable and not separated by a
    /// wall.
    /// </summary>
    private bool CanMove(PlayerMoveDir moveDir)
    {
        var currentCellCoord       = _currentGrid.GetCellCoord(_currentCellIndex);
        var moveDirVector2Int      = GetMoveDirVector(moveDir);
        var nextCellCoord          = currentCellCoord + moveDirVector2Int;

        if (!_currentGrid.InsideGrid(nextCellCoord.x, nextCellCoord.y))
        {
            return false;
        }
        if (!_currentGrid[nextCellCoord.x, nextCellCoord.y].Walkable)
        {
            return false;
        }

        if (_currentGrid.IsWallBetween(_currentGrid[_currentCellIndex], _currentGrid[nextCellCoord.x, nextCellCoord.y]))
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// x is checked before y, so a diagonal vector maps to Right or Left, and a zero vector falls
    /// back to Right.
    /// </summary>
    private PlayerMoveDir DirVectorToMoveDir(Vector2Int moveDir)
    {
        if (moveDir.x > 0)
        {
            return PlayerMoveDir.Right;
        }
        if (moveDir.x < 0)
        {
            return PlayerMoveDir.Left;
        }
        if (moveDir.y > 0)
        {
            return PlayerMoveDir.Up;
        }
        if (moveDir.y < 0)
        {
            return PlayerMoveDir.Down;
        }

        return PlayerMoveDir.Right;
    }

    /// <summary>
    /// Up is +y and Down is -y in grid coordinates; None throws.
    /// </summary>
    public static Vector2Int GetMoveDirVector(PlayerMoveDir moveDir)
    {
        switch (moveDir)
        {
            case PlayerMoveDir.Down:
                return Vector2Int.down;
            case NYCPlayer.PlayerMoveDir.Right:
                return Vector2Int.right;
            case NYCPlayer.PlayerMoveDir.Up:
                return Vector2Int.up;
            case NYCPlayer.PlayerMoveDir.Left:
                return Vector2Int.left;
            default:
                throw new ArgumentOutOfRangeException(nameof(moveDir), moveDir, null);
        }
    }

    /// <summary>
    /// Teleports without a tween, marks the cell visited and adopts the tile's gridIndex as the
    /// current index. This must run, or TransitionTo must, before any move, because every move
    /// reads _currentGrid and _currentCellIndex.
    /// </summary>
    public void PlaceAtCell(NYCLevelGrid grid, Vector2Int destinationCoord, Vector3 worldOffset = new Vector3())
    {
        _currentGrid = grid;
        var destinationWorldPos =
            _currentGrid.GetWorldPos(destinationCoord.x, destinationCoord.y)._xyp(_playerZ) + worldOffset;
        this.transform.position = destinationWorldPos;

        NYCLevelGrid.SetState(ref _currentGrid[destinationCoord.x, destinationCoord.y].state,
            NYCTileState.PlayerVisited);
        _currentCellIndex =
            _currentGrid[destinationCoord.x, destinationCoord.y].gridIndex;

        _currentGrid.RedrawCell(destinationCoord.x, destinationCoord.y);

        // Resets the counter layout to the Right arrangement, unless cell (0, 0) is visited, which
        // flips it.
        UpdatePickupsRemainingOrientation(PlayerMoveDir.Right, Vector2Int.zero);
    }

    /// <summary>
    /// The tween starts first and the trail flags change while it runs. Moving onto an already
    /// visited cell clears the flag of the cell being left, which shrinks the trail; moving onto a
    /// fresh cell marks the cell being left, which grows it. The destination is marked visited and
    /// becomes current only after the tween completes, and then OnPlayerMovedToCell is raised.
    /// </summary>
    private IEnumerator MoveToCellAsync(Vector2Int destinationCoord, Vector3 worldOffset = new Vector3())
    {
        var destinationWorldPos =
            _currentGrid.GetWorldPos(destinationCoord.x, destinationCoord.y)._xyp(_playerZ) + worldOffset;

        var tween = transform.DOMove(destinationWorldPos, _moveToNextTileDuration).SetEase(_moveEase);

        var isAlreadyVisitedTile =
            NYCLevelGrid.IsState(_currentGrid[destinationCoord.x, destinationCoord.y].state,
                NYCTileState.PlayerVisited);

        if (isAlreadyVisitedTile)
        {
            NYCLevelGrid.UnsetState(ref _currentGrid[_currentCellIndex].state, NYCTileState.PlayerVisited);
            _currentGrid.RedrawCell(_currentCellIndex);
        }
        else
        {
            NYCLevelGrid.SetState(ref _currentGrid[_currentCellIndex].state, NYCTileState.PlayerVisited);
            _currentGrid.RedrawCell(_currentCellIndex);
        }

        yield return tween.WaitForCompletion();

        NYCLevelGrid.SetState(ref _currentGrid[destinationCoord.x, destinationCoord.y].state,
            NYCTileState.PlayerVisited);
        _currentCellIndex = _currentGrid[destinationCoord.x, destinationCoord.y].gridIndex;
        
        OnPlayerMovedToCell?.Raise();
    }

    /// <summary>
    /// The first node snaps into place, and each later node gets a local-space tween followed by a
    /// fixed wait, with easeEnd used only on the last one. Positions from GetWorldPos are applied
    /// as local positions, and an empty path does nothing.
    /// </summary>
    private IEnumerator TweenAlongPath(Transform objectToTween, List<NYCTile> path, float durationBetweenNodes,
        Ease easeBetween, Ease easeEnd)
    {
        int totalCount     = path.Count;
        for (var i = 0; i < totalCount; i++)
        {
            var tile    = path[i];
            Vector3 end = _currentGrid.GetWorldPos(tile.gridIndex);
            if (i == 0)
            {
                objectToTween.transform.localPosition = end;
            }
            else if (i == totalCount - 1)
            {
                objectToTween.DOLocalMove(end, durationBetweenNodes).SetEase(easeEnd);
                yield return new WaitForSeconds(durationBetweenNodes);
            }
            else
            {
                objectToTween.DOLocalMove(end, durationBetweenNodes).SetEase(easeBetween);
                yield return new WaitForSeconds(durationBetweenNodes);
            }
        }
    }

    public enum SwipeType
    {
        None,
        Left,
        Right,
        Up,
        Down,
        Other
    }

    /// <summary>
    /// The dominant axis is picked first and then tested against swipeTolerance. A zero delta
    /// normalizes to zero, takes the horizontal branch and yields Other, so None is never returned.
    /// </summary>
    private SwipeType GetSwipe(Vector2 delta)
    {
        Vector2 direction = delta.normalized;

        if (Mathf.Abs(direction.y) > Mathf.Abs(direction.x))
        {
            // Vertical
            if (Vector2.Dot(direction, Vector2.up) >= swipeTolerance)
            {
                return SwipeType.Up;
            }
            else if (Vector2.Dot(direction, -Vector2.up) >= swipeTolerance)
            {
                return SwipeType.Down;
            }
        }
        else
        {
            // Horizontal
            if (Vector2.Dot(direction, Vector2.right) >= swipeTolerance)
            {
                return SwipeType.Right;
            }
            else if (Vector2.Dot(direction, -Vector2.right) >= swipeTolerance)
            {
                return SwipeType.Left;
            }
        }

        return SwipeType.Other;
    }

    private void Start()
    {
        MovementSoundInst = RuntimeManager.CreateInstance(MovementSound);
        TweenSoundInst = RuntimeManager.CreateInstance(TweenSound);
    }

    /// <summary>
    /// Keyboard and gamepad are polled every frame, but only while player input is enabled.
    /// </summary>
    private void Update()
    {
        if (_gameProgressionData.PlayerInputEnabled)
        {
            HandlePCInput();
            HandleGamepadInput();

            if (SingletonScriptableObject<GlobalGameSettings>.Instance.EnableKeyboardDebug)
            {
                HandleDebugInput();
            }
        }
    }

    private void HandleDebugInput()
    {
        
    }

    /// <summary>
    /// Only the tens and ones places are read. For 47, place1 = 7 and place2 = 40 / 10 = 4, giving
    /// "4" and "7". For 7 the tens label is hidden, and for 0 both are hidden. The layout is then
    /// re-aimed from the current cell's trail.
    /// </summary>
    public void UpdatePickupsRemainingDigits()
    {
        int value = _pickupsRemainingCount.Value;
        var place1 = GetPlace(value, 1);

        var place2 = GetPlace(value, 10);
        place2 = place2 / 10;

        _digit1.text = place2.ToString();
        _digit1.gameObject.SetActive(place2 != 0);

        _digit2.text = place1.ToString();
        _digit2.gameObject.SetActive(place2 != 0 || place1 != 0);
        
        UpdatePickupCounterOnEndOfTraceBack(_currentGrid.GetCellCoord(_currentCellIndex));
    }

    /// <summary>
    /// Returns the digit scaled by its place, for example 347 with place 10 gives 347 % 100 - 347 %
    /// 10 = 47 - 7 = 40.
    /// </summary>
    public static int GetPlace(int value, int place)
    {
        return value % (place * 10) - value % (place);
    }


    /// <summary>
    /// Axis values from the previous frame, so a move fires only when an axis crosses
    /// DpadThreshold, not on every frame it is held.
    /// </summary>
    private float _prevDpadH = 0;
    private float _prevDpadV = 0;
    private const float DpadThreshold = 0.5f;
    
    /// <summary>
    /// While a menu is open, the axes are recorded without moving, so a d-pad held through closing
    /// the menu does not fire. Zero d-pad axes fall back to the Horizontal and Vertical axes.
    /// </summary>
    private void HandleGamepadInput()
    {
        if (MonoSingleton<GameManager>.instance != null && MonoSingleton<GameManager>.instance.IsMenuOpen())
        {
            _prevDpadH = Input.GetAxisRaw("IFE Dpad X");
            _prevDpadV = Input.GetAxisRaw("IFE Dpad Y");
            return;
        }
        
        var horizontal = Input.GetAxisRaw("IFE Dpad X");
        var vertical   = Input.GetAxisRaw("IFE Dpad Y");

        if (horizontal == 0)
        {
            horizontal = Input.GetAxisRaw("Horizontal");
        }

        if (vertical == 0)
        {
            vertical = Input.GetAxisRaw("Vertical");
        }
        
        // The integers match PlayerMoveDir: 1 Right, 3 Left, 2 Up, 0 Down. Priority runs in that
        // order, and -1 becomes None, which HandleMove ignores.
        int axisDir = -1;

        if (horizontal > DpadThreshold && _prevDpadH <= DpadThreshold)
        {
            axisDir = 1;
        }
        else if (horizontal < -DpadThreshold && _prevDpadH >= -DpadThreshold)
        {
            axisDir = 3;
        }
        else if (vertical > DpadThreshold && _prevDpadV <= DpadThreshold)
        {
            axisDir = 2;
        }
        else if (vertical < -DpadThreshold && _prevDpadV >= -DpadThreshold)
        {
            axisDir = 0;
        }

        _prevDpadH = horizontal;
        _prevDpadV = vertical;

        var move = (PlayerMoveDir)axisDir;
        HandleMove(move);
        
        // Pressing and releasing this button mirror HandleStartHold and HandleTouchUp.
        if (Input.GetKeyDown(KeyCode.JoystickButton2))
        {
            _backTracking = true;
            StopAllCoroutines();
            _backTrackCoroutine = StartCoroutine(BacktrackTillStartOrInput());
        }
        else if (Input.GetKeyUp(KeyCode.JoystickButton2))
        {
            if (_backTracking && _backTrackCoroutine != null)
            {
                StopCoroutine(_backTrackCoroutine);
                _backTrackCoroutine = null;
                if (_isMoving)
                {
                    StartCoroutine(MoveTillNextCrossing(_currentMoveDir));
                }
            }
            _backTracking = false;
        }
    }

    /// <summary>
    /// Set when a slide begins and cleared when it stops on a crossing or dead end; the release
    /// handlers use it to resume an interrupted slide.
    /// </summary>
    private bool _isMoving = false;

    /// <summary>
    /// Each key check overwrites the previous one, so in a single frame Down beats Up, which beats
    /// Right, which beats Left. For example, Left and Down together give 0, Down.
    /// </summary>
    private void HandlePCInput()
    {
        if (!_gameProgressionData.PlayerInputEnabled)
        {
            return;
        }

        int resetCode = -1;
        if (Input.GetKeyDown(KeyCode.LeftArrow) || Input.GetKeyDown(KeyCode.A))
        {
            resetCode = 3;
        }

        if (Input.GetKeyDown(KeyCode.RightArrow) || Input.GetKeyDown(KeyCode.D))
        {
            resetCode = 1;
        }

        if (Input.GetKeyDown(KeyCode.UpArrow) || Input.GetKeyDown(KeyCode.W))
        {
            resetCode = 2;
        }

        if (Input.GetKeyDown(KeyCode.DownArrow) || Input.GetKeyDown(KeyCode.S))
        {
            resetCode = 0;
        }

        HandleMove((PlayerMoveDir)resetCode);
    }

    public bool IsMoving()
    {
        return _isMoving;
    }

    /// <summary>
    /// True between the start and release of a backtrack hold.
    /// </summary>
    private bool _backTracking = false;

    /// <summary>
    /// Created in Start from the event references; MoveTillNextCrossing stops and restarts
    /// MovementSoundInst on each slide.
    /// </summary>
    private EventInstance MovementSoundInst;
    private EventInstance TweenSoundInst;
}
