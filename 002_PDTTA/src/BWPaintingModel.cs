using System.Collections.Generic;
using System.Threading;
using BoogieWoogie;
using BrilaNex.Core;
using UnityEngine;

using Random = UnityEngine.Random;
using TileState = MITEVEX.TileState;

/// <summary>
/// Satisfies IAIGrid with the static grid as reference: sizes, cell indices and GetTile always come
/// from m_StaticData, while GetState and the walk helpers read whatever ActiveData points to.
/// </summary>
public class BWPaintingModel : IAIGrid
{
    /// <summary>
    /// The generated layout; every generation step writes here directly, and the rect flood keeps
    /// its temporary marks in these tiles' state bits.
    /// </summary>
    private AiGridData<BWGridTile> m_StaticData;
    /// <summary>
    /// Scratch grid: GenerateTargets and CanPuzzleBeSolved copy the static grid over it before
    /// walking, so trial walks can mark tails and flip crossings without touching the layout.
    /// </summary>
    private AiGridData<BWGridTile> m_SimulationData;
    /// <summary>
    /// Runtime grid: DebugSolveEntrance walks on a copy here and writes it back to static, and
    /// StaticDataEqualsRuntimeData compares it tile by tile with static.
    /// </summary>
    private AiGridData<BWGridTile> m_RuntimeData;
    /// <summary>
    /// Grid that Evaluate, GetState, SetActiveState and CellIsReachable act on; Create leaves it
    /// unassigned, so it is null until Regenerate, the copy constructor or a caller sets it.
    /// Several methods switch it; CanPuzzleBeSolved, IsEntranceOpen and Regenerate set it back to
    /// the static grid.
    /// </summary>
    public AiGridData<BWGridTile> ActiveData;

    public AiGridData<BWGridTile> StaticData => m_StaticData;
    public AiGridData<BWGridTile> SimulationData => m_SimulationData;
    public AiGridData<BWGridTile> RuntimeData => m_RuntimeData;

    /// <summary>
    /// World size, cell size and the bottom-left world corner, filled in by Create and used by the
    /// world and local position conversions.
    /// </summary>
    public AiGridDesc m_Desc;

    /// <summary>
    /// Cells one step outside the border where an inner lane reaches the edge; an entrance index
    /// anywhere in this class means a position in this list, so its order from GenerateLanes must
    /// stay stable once targets store entrance indices.
    /// </summary>
    public List<Vector2Int> Entrances => _entrances;
    public BoogieWoogiePainting m_OwnerPainting;
    private bool m_FloodTextureDirty;
    /// <summary>
    /// Widened by Flood to cover every unmarked neighbour it checks; they start at zero and keep
    /// their values between floods.
    /// </summary>
    private int m_PrevFloodXMin;
    private int m_PrevFloodYMin;
    private int m_PrevFloodXMax;
    private int m_PrevFloodYMax;

    /// <summary>
    /// Cancelled and dropped at the start of Regenerate, so any pending work tied to it stops
    /// before a rebuild.
    /// </summary>
    CancellationTokenSource _cts = null;

    public List<Vector2Int> _entrances = new List<Vector2Int>();

    /// <summary>
    /// Candidate rows and columns for lanes, one every LaneStep from EdgeThickness; picking a full
    /// lane removes its index from both the full and the partial list, so partial lanes never reuse
    /// a full lane's line, and GenerateCars later reuses the full lists as scratch.
    /// </summary>
    private List<int> m_RowIndicesFullLanes = new List<int>();
    private List<int> m_ColumnIndicesFullLanes = new List<int>();

    private List<int> m_RowIndicesPartialLanes = new List<int>();
    private List<int> m_ColumnIndicesPartialLanes = new List<int>();

    /// <summary>
    /// Empty rectangles between lanes, sorted by CaculateRectsBetweenLanes; GetLargestNonLaneArea
    /// indexes into it, so entry 0 is the first after that sort.
    /// </summary>
    public List<RectInt> m_Rects = new List<RectInt>();

    /// <summary>
    /// Reused start list that each Flood call clears and hands to the flood helper's Init.
    /// </summary>
    private List<AiFloodTile> _startTiles = new List<AiFloodTile>();


    public List<MITEVEX.Lane> VertLanes => m_VertLanes;
    public List<MITEVEX.Lane> HorLanes => m_HorLanes;

    /// <summary>
    /// Lane lists including the two border edge lanes; after each sort the loops in this class skip
    /// index 0 and the last index, treating those as the edges, so the comparers must keep edge
    /// lanes at the ends.
    /// </summary>
    public List<MITEVEX.Lane> m_VertLanes = new List<MITEVEX.Lane>();
    public List<MITEVEX.Lane> m_HorLanes = new List<MITEVEX.Lane>();


    /// <summary>
    /// Spacing between candidate lane indices, set to 2 by GenerateLanes; GenerateCars steps along
    /// lanes by the same amount.
    /// </summary>
    public int LaneStep { get; private set; }
    public int EdgeThickness { get; private set; }


    /// <summary>
    /// Copied from the level data in Regenerate; when set, walks mark each cell they pass
    /// NonWalkable, so a later walk cannot cross an earlier path.
    /// </summary>
    private bool _snakeHasTail;

    public int MAXEncounteredCrossings => _maxEncounteredCrossings;
    /// <summary>
    /// Starts at -1 so a walk with zero crossings still beats it; GenerateTargets resets it before
    /// ranking each target.
    /// </summary>
    private int _maxEncounteredCrossings = -1;
    /// <summary>
    /// -1 means no entrance has qualified; GenerateTargets stops with an error when it is still -1
    /// after ranking.
    /// </summary>
    private int _mEntranceWithMostCrossings = -1;
    /// <summary>
    /// Inclusive upper limit on crossings for a walk to rank, taken from maxNrOfCrossingsPerTarget.
    /// </summary>
    private int _maxEncounteredCrossingsPerTarget;

    /// <summary>
    /// TargetsData holds each target's cell index and TargetsEntrances, at the same position, the
    /// entrance whose walk ends there; CanPuzzleBeSolved relies on the two lists staying parallel.
    /// </summary>
    public List<int> TargetsData = new List<int>();
    public List<int> TargetsEntrances = new List<int>();

    public List<Vector2Int> CsCrossings => _csCrossings;
    /// <summary>
    /// Crossing lists are allocated in Create and copied by the copy constructor;
    /// FlipCrossingsLogically walks them to flip each crossing on ActiveData. Start and end tunnel
    /// lists line up by position in GenerateCrossings, but OverwriteCrossing pairs them at random,
    /// so use destinationIndex rather than list position to find a partner.
    /// </summary>
    List<Vector2Int> _csCrossings;
    public List<Vector2Int> CcsCrossings => _ccsCrossings;
    List<Vector2Int> _ccsCrossings;
    public List<Vector2Int> TunnelStartCrossings => _tunnelStartCrossings;
    List<Vector2Int> _tunnelStartCrossings;
    public List<Vector2Int> TunnelEndCrossings => _tunnelEndCrossings;
    List<Vector2Int> _tunnelEndCrossings;
    public List<Vector2Int> BumpCrossings => _bumpCrossings;
    List<Vector2Int> _bumpCrossings;
    public List<Vector2Int> VictoryCrossings => _victoryCrossings;
    List<Vector2Int> _victoryCrossings;

    /// <summary>
    /// Rectangles recorded by GenerateSquares, one per painted square.
    /// </summary>
    private List<RectInt> _squares = new List<RectInt>();
    public List<RectInt> Squares => _squares;

    public BwDetails Details => _details;

    /// <summary>
    /// Level settings; must be set through SetDetails before Create, which reads nrOfCells and
    /// worldSize from them.
    /// </summary>
    private BwDetails _details;

    public void SetDetails(BwDetails details)
    {
        _details = details;
    }

    /// <summary>
    /// Allocates the three grids at nrOfCells and derives the layout description; each cell is
    /// worldSize divided by the cell count, and the grid is centred on the origin. Example:
    /// worldSize 40x20 with 20x10 cells gives 2x2 cells and a bottom-left corner at (-20, -10).
    /// </summary>
    public void Create(BoogieWoogiePainting owner)
    {
        m_OwnerPainting = owner;

        m_StaticData = new AiGridData<BWGridTile>(_details.nrOfCells.x, _details.nrOfCells.y, x => new BWGridTile(x));
        m_SimulationData = new AiGridData<BWGridTile>(_details.nrOfCells.x, _details.nrOfCells.y, x => new BWGridTile(x));
        m_RuntimeData = new AiGridData<BWGridTile>(_details.nrOfCells.x, _details.nrOfCells.y, x => new BWGridTile(x));
        m_Desc.MWorldSize = _details.worldSize;
        m_Desc.MCellSize = new Vector2(_details.worldSize.x / _details.nrOfCells.x, _details.worldSize.y / _details.nrOfCells.y);
        m_Desc.MPosition = new Vector2(-_details.worldSize.x * 0.5f, -_details.worldSize.y * 0.5f);
        // Crossing lists live for the model's life; Clear empties them rather than reallocating.
        _csCrossings = new List<Vector2Int>();
        _ccsCrossings = new List<Vector2Int>();
        _tunnelStartCrossings = new List<Vector2Int>();
        _tunnelEndCrossings = new List<Vector2Int>();
        _bumpCrossings = new List<Vector2Int>();
        _victoryCrossings = new List<Vector2Int>();
    }

    /// <summary>
    /// Leaves grids and crossing lists unallocated; SetDetails and Create must follow before any
    /// other call.
    /// </summary>
    public BWPaintingModel()
    {
    }

    /// <summary>
    /// Deep copy: grids, lanes and every list get their own storage, while the owner painting is
    /// shared and ActiveData points at the new static grid. The target-ranking counters and _cts
    /// are not copied and keep their field defaults.
    /// </summary>
    public BWPaintingModel(BWPaintingModel fromGrid)
    {
        m_OwnerPainting = fromGrid.m_OwnerPainting;
        m_StaticData = new AiGridData<BWGridTile>(fromGrid.StaticData, (x) => new BWGridTile(x));
        m_SimulationData = new AiGridData<BWGridTile>(fromGrid.SimulationData, (x) => new BWGridTile(x));
        m_RuntimeData = new AiGridData<BWGridTile>(fromGrid.m_RuntimeData, (x) => new BWGridTile(x));
        ActiveData = m_StaticData;

        m_Desc.CopyFrom(fromGrid.m_Desc);

        _entrances = new List<Vector2Int>(fromGrid._entrances);
        m_RowIndicesFullLanes = new List<int>(fromGrid.m_RowIndicesFullLanes);
        m_ColumnIndicesFullLanes = new List<int>(fromGrid.m_ColumnIndicesFullLanes);
        m_RowIndicesPartialLanes = new List<int>(fromGrid.m_RowIndicesPartialLanes);
        m_ColumnIndicesPartialLanes = new List<int>(fromGrid.m_ColumnIndicesPartialLanes);
        m_Rects = new List<RectInt>(fromGrid.m_Rects);

        // Each lane is rebuilt through the Lane copy constructor so later lane edits do not reach
        // the source model.
        m_VertLanes = fromGrid.VertLanes.ConvertAll(x => new MITEVEX.Lane(x));
        m_HorLanes = fromGrid.HorLanes.ConvertAll(x => new MITEVEX.Lane(x));

        LaneStep = fromGrid.LaneStep;
        EdgeThickness = fromGrid.EdgeThickness;
        _snakeHasTail = fromGrid._snakeHasTail;


        TargetsData = new List<int>(fromGrid.TargetsData);
        TargetsEntrances = new List<int>(fromGrid.TargetsEntrances);

        _csCrossings = new List<Vector2Int>(fromGrid._csCrossings);
        _ccsCrossings = new List<Vector2Int>(fromGrid._ccsCrossings);
        _tunnelStartCrossings = new List<Vector2Int>(fromGrid._tunnelStartCrossings);
        _tunnelEndCrossings = new List<Vector2Int>(fromGrid._tunnelEndCrossings);
        _bumpCrossings = new List<Vector2Int>(fromGrid._bumpCrossings);
        _victoryCrossings = new List<Vector2Int>(fromGrid._victoryCrossings);
        _squares = new List<RectInt>(fromGrid._squares);

        // Details are copied into a new object, so later changes to the source's details have no
        // effect here.
        _details = new BwDetails();
        _details.CopyFrom(fromGrid._details);
    }

    /// <summary>
    /// Empties all three grids and every list so a following Regenerate starts from nothing;
    /// ActiveData, LaneStep, EdgeThickness and the details keep their values.
    /// </summary>
    public void Clear()
    {
        m_StaticData.Clear();
        m_SimulationData.Clear();
        m_RuntimeData.Clear();
        m_VertLanes.Clear();
        m_HorLanes.Clear();
        m_RowIndicesFullLanes.Clear();
        m_RowIndicesPartialLanes.Clear();
        m_ColumnIndicesFullLanes.Clear();
        m_ColumnIndicesPartialLanes.Clear();
        m_Rects.Clear();
        _entrances.Clear();
        TargetsEntrances.Clear();
        TargetsData.Clear();

        _csCrossings.Clear();
        _ccsCrossings.Clear();
        _tunnelStartCrossings.Clear();
        _tunnelEndCrossings.Clear();
        _bumpCrossings.Clear();
        _victoryCrossings.Clear();

        _squares.Clear();
    }


    /// <summary>
    /// Rebuilds the layout in a fixed order, each step reading what the earlier ones wrote:
    /// backdrop, lanes and entrances, empty rectangles, crossings and victories, then squares.
    /// Targets are not placed here; GenerateTargets does that afterwards.
    /// </summary>
    public void Regenerate(int seed, BwDetails levelSetupData)
    {
        ActiveData = m_StaticData;
        // Stops any pending work tied to the old layout before it is rebuilt.
        _cts?.Cancel();
        _cts = null;

        _snakeHasTail = levelSetupData.snakeHasTail;

        // Every later Random call in the build flows from this seed, so the same seed and level
        // data give the same lanes and rects and, without reseeding, the same crossings and
        // squares.
        Random.InitState(seed);

        CreateBackdrop();

        GenerateLanes(levelSetupData.horFullLaneCount,
            levelSetupData.horPartialLaneCount,
            levelSetupData.verFullLaneCount,
            levelSetupData.verPartialLaneCount);

        // Rectangles are found while only lanes exist, so crossings and squares do not affect
        // them.
        CaculateRectsBetweenLanes();
        // Reseeding here changes the crossings and squares while keeping the lanes of the same
        // seed; when both offsets are set the debug override wins because it reseeds last.
        // Example: seed 100 with offset 7 reseeds with 107.
        if (levelSetupData.CrossingSeedOffset != 0)
        {
            Random.InitState(seed + levelSetupData.CrossingSeedOffset);
        }

        if (MonoSingleton<BoogieWoogieManager>.instance.DebugCrossingSeedOffsetOverride != 0)
        {
            Random.InitState(seed + MonoSingleton<BoogieWoogieManager>.instance.DebugCrossingSeedOffsetOverride);
        }

        // With an override table the crossings come only from the table and GenerateVictories is
        // skipped, so victories must be in the table.
        if (levelSetupData.CrossingDataOverwrite != null)
        {
            OverwriteCrossing(levelSetupData);
        }
        else
        {
            GenerateCrossings(levelSetupData);
            GenerateVictories(levelSetupData);
        }
        // Squares come last so their growth can stop at road and crossing cells.
        GenerateSquares(levelSetupData.nrOfSquaresMinMax);
    }

    /// <summary>
    /// Places crossings from a table of cell index to state value instead of at random, then pairs
    /// tunnels. Tunnel cells alternate between start and end in ascending index order, and ends are
    /// matched to starts at random. Example: tunnels at indices 5, 9, 14 and 20 give starts 5 and
    /// 14, ends 9 and 20, and pairs such as 5 with 20 and 14 with 9.
    /// </summary>
    private void OverwriteCrossing(BwDetails levelSetupData)
    {
        if (levelSetupData.CrossingDataOverwrite != null)
        {
            bool isFirst = false;
            Dictionary<int, int> data = levelSetupData.CrossingDataOverwrite.m_CrossingData;
            // The ascending scan order is what decides which tunnel cells count as starts and
            // which as ends.
            for (int i = 0; i <= GetNrOfCells(); i++)
            {
                if (data.ContainsKey(i))
                {
                    // Each listed cell loses UnusedCrossing and gains its state plus UsedCrossing,
                    // whatever the switch below does with it.
                    UnsetStaticData(i, TileState.UnusedCrossing);
                    TileState crossingType = (TileState)data[i];
                    SetStaticData(i, crossingType | TileState.UsedCrossing);
                    Vector2Int cell = GetCellFromIndex(i);
                    // The switch compares the whole value, so a value combining several flags
                    // lands in default and is only logged, though its bits were already set above.
                    switch (crossingType)
                    {
                        case TileState.None:
                            break;
                        case TileState.BounceBlock:
                            _bumpCrossings.Add(cell);
                            break;
                        case TileState.ClockWiseBlock:
                            _csCrossings.Add(cell);
                            break;
                        case TileState.CounterClockWiseBlock:
                            _ccsCrossings.Add(cell);
                            break;
                        case TileState.Tunnel:
                            // isFirst starts false, so the first, third and fifth tunnel cells
                            // become starts and the second, fourth and sixth become ends.
                            if (isFirst)
                            {
                                _tunnelEndCrossings.Add(cell);                        
                            }
                            else
                            {
                                _tunnelStartCrossings.Add(cell);                        
                            }
                            isFirst = !isFirst;
                            break;
                        case TileState.Victory:
                            _victoryCrossings.Add(cell);
                            break;
                        default:
                            Debug.Log($"[BWPaintingModel::OverwriteCrossing] Add {crossingType} to switch-case");
                            break;
                    }
                }
            }

            // An odd number of tunnel cells leaves the lists uneven; the method returns before
            // pairing, so it assigns no tunnel destination at all.
            if (_tunnelEndCrossings.Count != _tunnelStartCrossings.Count)
            {
                Debug.LogError("[BWPaintingModel::OverwriteCrossing] Tunnelstarts and end are not equal!");
                return;
            }

            // Positions 0 to n-1 of the end list, drawn from with GetRandomValueAndRemove so each
            // start gets its own end.
            var shuffledEndCrossings = new List<int>();
            for (int i = 0; i < _tunnelStartCrossings.Count; i++)
            {
                shuffledEndCrossings.Add(i);
            }

            for (int i = 0; i < _tunnelStartCrossings.Count; i++)
            {
                int random = shuffledEndCrossings.GetRandomValueAndRemove();
                var endCrossingCell = _tunnelEndCrossings[random];
                // Destinations point both ways, so entering either side of a pair leads to the
                // other.
                GetStaticData(_tunnelStartCrossings[i]).destinationIndex = GetCellIndex(endCrossingCell);
                GetStaticData(endCrossingCell).destinationIndex = GetCellIndex(_tunnelStartCrossings[i]);
            }
        }
    }

    /// <summary>
    /// Places up to nrOfTargets targets, one per entrance. Each round resets the ranking, simulates
    /// every remaining entrance on a fresh simulation copy, then replays the winner on the static
    /// grid so its tail and end mark persist and shape the next round. Rounds stop early when
    /// entrances run out, and the method returns as soon as no entrance qualifies.
    /// </summary>
    public void GenerateTargets(BwDetails newDetails)
    {
        _maxEncounteredCrossingsPerTarget = newDetails.maxNrOfCrossingsPerTarget;
        this.TargetsEntrances.Clear();
        this.TargetsData.Clear();
        var possibleEntranceIndices = new List<int>();
        // Entrances listed in entranceIndicesToSkip never become candidates; a null list skips
        // none.
        for (int i = 0; i < _entrances.Count; i++)
            if (newDetails.entranceIndicesToSkip == null ||
                newDetails.entranceIndicesToSkip.FindIndex(x => x == i) == -1)
            {
                possibleEntranceIndices.Add(i);
            }

        int curLevelIndex = MonoSingleton<BoogieWoogieManager>.instance.CurrentLevelIndex;
        
        int maxTargets = newDetails.nrOfTargets;

        for (int i = 0; i < maxTargets && possibleEntranceIndices.Count > 0; i++)
        {
            _mEntranceWithMostCrossings = -1;
            _maxEncounteredCrossings = -1;

            // On the first level entrance 0 is used without ranking, so the crossing limit does
            // not apply to it.
            if (curLevelIndex == 0)
            {
                _mEntranceWithMostCrossings = 0;
            }
            else
            {
                for (int j = 0; j < possibleEntranceIndices.Count; j++)
                {
                    // Each candidate starts from the same static layout, because a trial walk
                    // marks tails and may flip crossings on the grid it walks.
                    CopyGridDataFromTo(m_StaticData, m_SimulationData);
                    ActiveData = m_SimulationData;
                    var current = possibleEntranceIndices[j];
                    // TryFindTarget updates _maxEncounteredCrossings and
                    // _mEntranceWithMostCrossings when this walk beats the best so far.
                    var target = TryFindTarget(current);
                    ClearActiveData();
                }
            }


            if (_mEntranceWithMostCrossings != -1)
            {
                // The winning walk runs on the static grid so its NonWalkable marks stay for later
                // rounds; if it passes a Victory tile, the crossings it flips stay flipped there
                // too.
                ActiveData = m_StaticData;
                Vector2Int finalTarget = ExecuteEntrance(_mEntranceWithMostCrossings);
                Debug.Log("[GenerateTargets] Max encountered crossings: " + _maxEncounteredCrossings);

                // A zero cell means the replay found no end; the round is spent without a target
                // and the entrance stays a candidate.
                if (finalTarget != Vector2Int.zero)
                {
                    TargetsData.Add(GetCellIndex(finalTarget));
                    possibleEntranceIndices.Remove(_mEntranceWithMostCrossings);
                    // Adds BoogieTarget to the end cell, which ExecuteEntrance already marked
                    // NonWalkable, so later walks stop before reaching it.
                    SetActiveState(finalTarget, TileState.BoogieTarget);
                    TargetsEntrances.Add(_mEntranceWithMostCrossings);
                }
            }
            else
            {
                // Reached when no remaining entrance met every ranking condition.
                Debug.LogError("Tried all entrances, couldn't do any more cubes. Increase lane-count");
                return;
            }
        }
    }

    /// <summary>
    /// Copies tile contents index by index into tiles toData already owns; both grids must have the
    /// same cell count, since the loop runs over fromData's.
    /// </summary>
    public void CopyGridDataFromTo(AiGridData<BWGridTile> fromData, AiGridData<BWGridTile> toData)
    {
        for (int i = 0; i < fromData.m_NrOfCells; i++)
        {
            toData[i].CopyFrom(fromData[i]);
        }
    }

    /// <summary>
    /// Marks every cell Backdrop and NonWalkable; lanes later clear NonWalkable on road cells, so
    /// anything that is not road stays closed to walks.
    /// </summary>
    private void CreateBackdrop()
    {
        for (int i = GetNrOfCells(), index = 0; index < i; index++)
        {
            var backDropState = TileState.Backdrop | TileState.NonWalkable;

            SetStaticData(index, backDropState);
        }
    }

    /// <summary>
    /// A walk that ends enters each cell at most once for each direction, flip of the crossings
    /// and side of a tunnel, so a longer one goes round in a loop.
    /// </summary>
    public int MaxWalkSteps => GetNrOfCells() * 4 * 2 * 2;

    /// <summary>
    /// Walks from an entrance on whatever ActiveData points to and returns the last reachable cell,
    /// or (0,0) if the walk never left the entrance or goes round in a loop. With a tail, each cell
    /// it passes becomes NonWalkable; the end cell is always marked, so later walks cannot pass
    /// through it.
    /// </summary>
    public Vector2Int ExecuteEntrance(int entranceIndex)
    {
        // cell is passed by reference, so the start cell compared below is the one
        // GetEntranceDirection leaves.
        var cell = _entrances[entranceIndex];
        var direction = BWDirectionHelpers.GetEntranceDirection(ref cell, this);
        var previousCell = cell;
        var currentCell = cell;
        int crossingsEncountered = 0;
        int steps = 0;

        while (true)
        {
            // Without a tail a walk can go round for ever once a victory tile has flipped the
            // crossings; one longer than MaxWalkSteps never ends and reaches no cell.
            if (++steps > MaxWalkSteps)
            {
                return Vector2Int.zero;
            }

            // previousCell lets the tunnel logic tell an arrival through a tunnel from an arrival
            // by road.
            var nextCell = Evaluate(currentCell, ref direction, ref crossingsEncountered, false, previousCell);
            // (0,0) doubles as the stop signal, so a step onto grid cell (0,0) would read as a
            // stop.
            if (nextCell.x == 0 && nextCell.y == 0)
            {
                if (currentCell != cell)
                {
                    SetActiveState(currentCell, TileState.NonWalkable);
                }

                break;
            }

            if (currentCell != cell)
            {
                if (_snakeHasTail)
                {
                    SetActiveState(currentCell, TileState.NonWalkable);
                }
            }

            previousCell = currentCell;
            currentCell = nextCell;
        }

        // Start and end match when the very first step was blocked.
        if (currentCell == cell)
        {
            return Vector2Int.zero;
        }

        return currentCell;
    }

    /// <summary>
    /// Same walk as ExecuteEntrance on a runtime copy of the static grid, without a step limit;
    /// with a tail, each passed cell gets NonWalkable plus, about 70% of the time, a state from
    /// GetRandomCarWithWeigts and otherwise SeeThrough. The end cell gets NonWalkable and
    /// FilledTarget, and the runtime grid is then copied back over static, so the painted path
    /// becomes part of the layout. ActiveData is left on the runtime grid.
    /// </summary>
    public Vector2Int DebugSolveEntrance(int entranceIndex)
    {
        ActiveData = m_RuntimeData;
        CopyGridDataFromTo(m_StaticData, m_RuntimeData);
        var cell = _entrances[entranceIndex];
        var direction = BWDirectionHelpers.GetEntranceDirection(ref cell, this);
        var previousCell = cell;
        var currentCell = cell;
        int crossingsEncountered = 0;

        while (true)
        {
            var nextCell = Evaluate(currentCell, ref direction, ref crossingsEncountered, false, previousCell);
            if (nextCell.x == 0 && nextCell.y == 0)
            {
                if (currentCell != cell)
                {
                    SetActiveState(currentCell, TileState.NonWalkable | TileState.FilledTarget);
                }

                break;
            }

            if (cell != currentCell)
            {
                if (_snakeHasTail)
                {
                    var state = Random.Range(0.0f, 1.0f) > 0.3f ? BWGridTile.GetRandomCarWithWeigts(0, 1, 1, 1) : TileState.SeeThrough;
                    SetActiveState(currentCell, state | TileState.NonWalkable);
                }
            }

            previousCell = currentCell;
            currentCell = nextCell;
        }

        CopyGridDataFromTo(m_RuntimeData, m_StaticData);
        if (currentCell == cell)
        {
            return Vector2Int.zero;
        }

        return currentCell;
    }

    /// <summary>
    /// Trial walk used for ranking: like ExecuteEntrance it gives up after MaxWalkSteps and marks
    /// tails, but it leaves the end cell unmarked and, when the walk qualifies, records itself as
    /// the best entrance so far.
    /// </summary>
    public Vector2Int TryFindTarget(int entranceIndex)
    {
        var cell = _entrances[entranceIndex];
        var direction = BWDirectionHelpers.GetEntranceDirection(ref cell, this);
        var previousCell = cell;
        var currentCell = cell;
        int crossingsEncountered = 0;
        int steps = 0;

        while (true)
        {
            // A walk that goes round in a loop has no end, so its entrance is not ranked.
            if (++steps > MaxWalkSteps)
            {
                return Vector2Int.zero;
            }

            var nextCell = Evaluate(currentCell, ref direction, ref crossingsEncountered, false, previousCell);
            if (nextCell.x == 0 && nextCell.y == 0)
            {
                break;
            }

            if (currentCell != cell)
            {
                if (_snakeHasTail)
                {
                    SetActiveState(currentCell, TileState.NonWalkable);
                }
            }

            previousCell = currentCell;
            currentCell = nextCell;
        }

        // A walk ranks only if it left the entrance, met strictly more crossings than the best so
        // far, stayed within the inclusive per-target limit, and did not end on a used crossing;
        // ties keep the earlier entrance. Example: with limit 5 and walks of 3, 6 and 5 crossings,
        // 3 is recorded first, 6 is rejected and 5 wins.
        if (currentCell != cell && crossingsEncountered > _maxEncounteredCrossings &&
            crossingsEncountered <= _maxEncounteredCrossingsPerTarget &&
            IsNotState((int)(GetActiveState(currentCell.x, currentCell.y)), TileState.UsedCrossing))
        {
            _maxEncounteredCrossings = crossingsEncountered;
            _mEntranceWithMostCrossings = entranceIndex;
        }

        if (currentCell == cell)
        {
            return Vector2Int.zero;
        }

        return currentCell;
    }

    /// <summary>
    /// Picks a state for a tail cell by what it enters: a target, a used or unused crossing, or
    /// anything else, which draws from the manager's snakeTailStates weights. Targets are checked
    /// through ActiveData, crossings on the static grid.
    /// </summary>
    TileState GetSnakeTileColor(Vector2Int nextCell)
    {
        TileState newState;

        if (IsTarget(nextCell.x, nextCell.y))
        {
            newState = BWGridTile.GetRandomCarWihoutBlue();
        }
        else if (IsUsedOrUnusedCrossing(nextCell.x, nextCell.y))
        {
            newState = BWGridTile.GetRandomCarWithWeigts(0, 1, 1, 1);
        }
        else
        {
            newState = BWGridTile.GetRandomWeightedTileState(MonoSingleton<BoogieWoogieManager>.instance.snakeTailStates);
        }

        return newState;
    }

    /// <summary>
    /// One walk step from cell: reads its obstacle bits on ActiveData, updates the direction and
    /// the crossing count, and returns the next cell, or (0,0) as the stop signal. Each crossing
    /// kind adds 1 to the count even when the step then stops, and a Victory adds 3. With reverse
    /// set, clockwise and counter-clockwise blocks swap, victories do not flip crossings, and
    /// leaving the grid returns (-10,-10) so a reverse caller can tell an exit from a block.
    /// </summary>
    public Vector2Int Evaluate(Vector2Int cell, ref Direction currentDir, ref int crossingsEncountered, bool reverse = false,
        Vector2Int previousCell = default)
    {
        var state = TileState.Entrance;
        // Cells exactly one step outside the grid, as entrances are, act as Entrance state and
        // take a plain straight step without reading any tile.
        if (cell.x == -1 || cell.y == -1 || cell.x == GetWidth() || cell.y == GetHeight())
        {
            state = TileState.Entrance;
        }
        else
        {
            state = (TileState)GetState(cell.x, cell.y);
            // Only the obstacle bits decide the case; a tile holding bits of several obstacles at
            // once would match none and move straight.
            state &= TileState.ObstacleTileMask;
        }

        if (reverse)
        {
            switch (state)
            {
                case TileState.ClockWiseBlock:
                    state = TileState.CounterClockWiseBlock;
                    break;
                case TileState.CounterClockWiseBlock:
                    state = TileState.ClockWiseBlock;
                    break;
            }
        }

        switch (state)
        {
            // Turns with GetCwDirFrom, then on each blocked try turns back one GetCcwDirFrom step;
            // with quarter turns that tries the turned side, straight on, then the other side, and
            // gives up once the next try would be the reverse of the arrival direction.
            case TileState.ClockWiseBlock:
                crossingsEncountered += 1;
                var originDirCW = currentDir;
                var nextCellCW = default(Vector2Int);
                var foundNextCellCW = false;
                currentDir = BWDirectionHelpers.GetCwDirFrom(currentDir);
                do
                {
                    nextCellCW = DetermineNextCell2(cell, currentDir);
                    foundNextCellCW = nextCellCW != Vector2Int.zero && CellIsReachable(cell, nextCellCW);
                    if (!foundNextCellCW)
                    {
                        currentDir = BWDirectionHelpers.GetCcwDirFrom(currentDir);
                    }
                } while (!foundNextCellCW && !BWDirectionHelpers.AreOpposites(currentDir, originDirCW));

                // Ending on the opposite direction means every allowed try was blocked.
                if (BWDirectionHelpers.AreOpposites(currentDir, originDirCW))
                {
                    return default;
                }
                else
                {
                    return nextCellCW;
                }

            // Mirror of the clockwise case with the turn directions swapped.
            case TileState.CounterClockWiseBlock:
                crossingsEncountered += 1;
                var originDirCCW = currentDir;
                var nextCellCCW = default(Vector2Int);
                var foundNextCellCCW = false;
                currentDir = BWDirectionHelpers.GetCcwDirFrom(currentDir);
                do
                {
                    nextCellCCW = DetermineNextCell2(cell, currentDir);
                    foundNextCellCCW = nextCellCCW != Vector2Int.zero && CellIsReachable(cell, nextCellCCW);
                    if (!foundNextCellCCW)
                    {
                        currentDir = BWDirectionHelpers.GetCwDirFrom(currentDir);
                    }
                } while (!foundNextCellCCW && !BWDirectionHelpers.AreOpposites(currentDir, originDirCCW));

                if (BWDirectionHelpers.AreOpposites(currentDir, originDirCCW))
                {
                    return default;
                }
                else
                {
                    return nextCellCCW;
                }

            // Moves to the tunnel's partner, or straight on when the walker just came out of that
            // partner; the landing cell must still be reachable.
            case TileState.Tunnel:
                crossingsEncountered += 1;
                var nextCellTunnel = DetermineNextCellTunnel(cell, previousCell, currentDir);
                if (nextCellTunnel != Vector2Int.zero && CellIsReachable(cell, nextCellTunnel))
                {
                    return nextCellTunnel;
                }
                else
                {
                    return default;
                }

            // Reverses the direction and steps back the way the walker came.
            case TileState.BounceBlock:
                crossingsEncountered += 1;
                currentDir = BWDirectionHelpers.GetOppositeDirection(currentDir);
                var nextCellBump = DetermineNextCell2(cell, currentDir);
                if (nextCellBump != Vector2Int.zero && CellIsReachable(cell, nextCellBump))
                {
                    return nextCellBump;
                }
                else
                {
                    return default;
                }

            // On a forward walk each pass over a Victory flips every listed crossing on
            // ActiveData, so passing a second one, or the same one again, flips them back.
            case TileState.Victory:
                if (!reverse)
                {
                    // Because we want the targets to ligic-flip, aswell, but crossingdetection has to be enabled for that
                    FlipCrossingsLogically();
                }

                crossingsEncountered += 3;
                var nextSnakeCell = DetermineNextCell2(cell, currentDir);
                if (nextSnakeCell != Vector2Int.zero && CellIsReachable(cell, nextSnakeCell))
                {
                    return nextSnakeCell;
                }
                else
                {
                    return default;
                }

            default:
                var nextCellRegular = DetermineNextCell2(cell, currentDir);
                // Only reverse walks report leaving the grid; forward walks treat it as a block
                // through CellIsReachable.
                if (reverse && !InGrid(nextCellRegular))
                {
                    return new Vector2Int(-10, -10);
                }

                if (nextCellRegular != Vector2Int.zero && CellIsReachable(cell, nextCellRegular))
                {
                    return nextCellRegular;
                }
                else
                {
                    return default;
                }
        }
    }

    /// <summary>
    /// Moves one cell in the given direction; Stop returns (0,0), which callers read as blocked,
    /// and a direction outside the handled cases leaves the cell unchanged.
    /// </summary>
    private Vector2Int DetermineNextCell2(Vector2Int currentCell, Direction direction)
    {
        int moveStep = 1;

        Vector2Int next = currentCell;

        switch (direction)
        {
            case Direction.Left: next.x -= moveStep; break;
            case Direction.Right: next.x += moveStep; break;
            case Direction.Up: next.y += moveStep; break;
            case Direction.Down: next.y -= moveStep; break;
            case Direction.Stop:
                Debug.LogError("[DetermineNextCell] Shouldn't come here when newDirection is Stop");
                return default;
        }

        return next;
    }

    /// <summary>
    /// Decides a tunnel step. If previousCell's destination is this cell, the walker has just come
    /// through the tunnel and continues straight; otherwise it jumps to this cell's destination.
    /// Example: partners at indices 12 and 40; arriving at 12 from the road returns cell 40, and
    /// the next step from 40, with 12 as previous, goes straight on out of 40. -Vector2Int.one as
    /// previousCell skips the first check.
    /// </summary>
    private Vector2Int DetermineNextCellTunnel(Vector2Int currentCell, Vector2Int previousCell, Direction dir)
    {
        if (previousCell != -Vector2Int.one &&
            GetActiveDataTile(previousCell).destinationIndex == GetCellIndex(currentCell))
        {
            return DetermineNextCell2(currentCell, dir);
        }
        else
        {
            int destinationIndex = GetActiveDataTile(currentCell).destinationIndex;
            if (destinationIndex == -1)
            {
                Debug.LogError(
                    "[BWPaintingModel::DetermineNextCellTunnel] This cell has Tunnel state but no destination was set.. investigate");
                // (-1,-1) lies outside the grid, so Evaluate's reachability check turns it into a
                // stop.
                return Vector2Int.left + Vector2Int.down;
            }

            return GetCellFromIndex(destinationIndex);
        }
    }

    public void ClearSimulationData()
    {
        m_SimulationData.Clear();
    }

    public void ClearRuntimeData()
    {
        m_RuntimeData.Clear();
    }

    public void ClearActiveData()
    {
        ActiveData.Clear();
    }

    /// <summary>
    /// Sizes and index conversions come from the static grid; all three grids are built with the
    /// same dimensions, so they apply to each.
    /// </summary>
    public int GetNrOfCells()
    {
        return m_StaticData.m_NrOfCells;
    }

    public int GetNrOfCellsWidth()
    {
        return m_StaticData.m_Width;
    }

    /// <summary>
    /// Always the static tile, whatever ActiveData points to.
    /// </summary>
    public IAITile GetTile(int x, int y)
    {
        return m_StaticData[x, y];
    }

    public int GetWidth()
    {
        return m_StaticData.m_Width;
    }


    public int GetCellIndex(Vector2Int cell)
    {
        return m_StaticData.GetIndex(cell.x, cell.y);
    }

    public Vector2Int GetCellFromIndex(int index)
    {
        return m_StaticData.GetCell(index);
    }

    public int GetNrOfCellsHeight()
    {
        return m_StaticData.m_Height;
    }

    public int GetHeight()
    {
        return m_StaticData.m_Height;
    }

    public Vector2 GetWorldSize()
    {
        return m_Desc.MWorldSize;
    }

    public Vector2 GetCellSize()
    {
        return m_Desc.MCellSize;
    }

    /// <summary>
    /// Writes go through SetState, so a value with obstacle or colour bits replaces the cell's
    /// whole group of that kind while other bits stay.
    /// </summary>
    public void SetActiveState(int cellIndex, TileState state)
    {
        SetActiveState(GetCellFromIndex(cellIndex), state);
    }

    public void SetActiveState(Vector2Int cell, TileState state)
    {
        SetActiveState(cell.x, cell.y, state);
    }

    public void SetActiveState(int x, int y, TileState state)
    {
        SetState(ref ActiveData[x, y].state, state);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    public TileState GetActiveState(Vector2Int cell)
    {
        return (TileState)ActiveData[cell.x, cell.y].state;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    public TileState GetActiveState(int x, int y)
    {
        return (TileState)ActiveData[x, y].state;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    public TileState GetActiveState(int index)
    {
        var cell = GetCellFromIndex(index);
        return GetActiveState(cell.x, cell.y);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    public BWGridTile GetActiveDataTile(int x, int y)
    {
        return ActiveData[x, y];
    }

    public BWGridTile GetActiveDataTile(Vector2Int cell)
    {
        return ActiveData[cell.x, cell.y];
    }

    public void SetStaticData(int cellIndex, TileState state)
    {
        SetStaticData(GetCellFromIndex(cellIndex), state);
    }

    public void SetStaticData(Vector2Int cell, TileState state)
    {
        SetStaticData(cell.x, cell.y, state);
    }

    public void SetStaticData(int x, int y, TileState state)
    {
        SetState(ref m_StaticData[x, y].state, state);
    }

    /// <summary>
    /// Clears only the given bits; an obstacle or colour group is not cleared as a whole.
    /// </summary>
    public void UnsetStaticData(int x, int y, TileState state)
    {
        UnsetState(ref m_StaticData[x, y].state, state);
    }

    public void UnsetStaticData(int index, TileState state)
    {
        var cell = GetCellFromIndex(index);
        UnsetState(ref m_StaticData[cell.x, cell.y].state, state);
    }

    public void SetRuntimeData(int cellIndex, TileState state)
    {
        SetRuntimeData(GetCellFromIndex(cellIndex), state);
    }

    public void SetRuntimeData(Vector2Int cell, TileState state)
    {
        SetRuntimeData(cell.x, cell.y, state);
    }

    public void SetRuntimeData(int x, int y, TileState state)
    {
        SetState(ref m_RuntimeData[x, y].state, state);
    }

    public void ClearRuntimeState(int x, int y)
    {
        m_RuntimeData[x, y].Clear();
    }

    public void ClearRuntimeState(Vector2Int gridPos)
    {
        ClearRuntimeState(gridPos.x, gridPos.y);
    }

    public void UnsetRuntimeData(Vector2Int cell, TileState state)
    {
        UnsetState(ref m_RuntimeData[cell.x, cell.y].state, state);
    }

    public void UnsetInternalData(Vector2Int cell, TileState state)
    {
        UnsetState(ref m_StaticData[cell.x, cell.y].state, state);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    public bool InGrid(Vector2Int cell)
    {
        return InsideGrid(cell.x, cell.y);
    }

    /// <summary>
    /// Bounds check against the static grid's size; negative coordinates, such as entrance cells at
    /// -1, are outside.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    public bool InsideGrid(int x, int y)
    {
        return x >= 0 && y >= 0 && x < GetWidth() && y < GetHeight();
    }

    /// <summary>
    /// Reads the static grid, so crossings flipped or marked on another grid do not change the
    /// answer; cells outside the grid report false.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    public bool IsUsedCrossing(int x, int y)
    {
        if (!InsideGrid(x, y))
        {
            return false;
        }

        return IsState(m_StaticData[x, y].state, TileState.UsedCrossing);
    }

    public bool IsUsedCrossing(Vector2Int cell)
    {
        return IsUsedCrossing(cell.x, cell.y);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    public bool IsUsedOrUnusedCrossing(int x, int y)
    {
        if (!InsideGrid(x, y))
        {
            return false;
        }

        // IsState matches when any of the given bits is set, so either crossing flag counts.
        return IsState(m_StaticData[x, y].state, TileState.UsedCrossing | TileState.UnusedCrossing);
    }

    public bool IsUsedOrUnusedCrossing(Vector2Int cell)
    {
        return IsUsedOrUnusedCrossing(cell.x, cell.y);
    }


    /// <summary>
    /// Unlike the crossing checks this reads through GetState, so it sees targets on whichever grid
    /// ActiveData holds.
    /// </summary>
    public bool IsTarget(int x, int y)
    {
        if (!InsideGrid(x, y))
        {
            return false;
        }

        return IsState(GetState(x, y), TileState.BoogieTarget);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    public bool IsTunnel(int x, int y)
    {
        if (!InsideGrid(x, y))
        {
            return false;
        }

        return IsState(GetState(x, y), TileState.Tunnel);
    }

    public bool IsTunnel(Vector2Int cell)
    {
        return IsTunnel(cell.x, cell.y);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    public BWGridTile GetStaticData(int x, int y)
    {
        return m_StaticData[x, y];
    }

    public BWGridTile GetStaticData(Vector2Int cell)
    {
        return m_StaticData[cell.x, cell.y];
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    public TileState GetStaticState(int index)
    {
        var cell = GetCellFromIndex(index);
        return (TileState)m_StaticData[cell.x, cell.y].state;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    public TileState GetStaticState(Vector2Int cell)
    {
        return (TileState)m_StaticData[cell.x, cell.y].state;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    public TileState GetStaticState(int x, int y)
    {
        return (TileState)m_StaticData[x, y].state;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    public BWGridTile GetRuntimeDataTile(int x, int y)
    {
        return m_RuntimeData[x, y];
    }

    public BWGridTile GetRuntimeDataTile(Vector2Int cell)
    {
        return m_RuntimeData[cell.x, cell.y];
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    public int GetRuntimeStateInt(int x, int y)
    {
        return m_RuntimeData[x, y].state;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    public TileState GetRuntimeState(int x, int y)
    {
        return (TileState)m_RuntimeData[x, y].state;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    public TileState GetRuntimeState(int index)
    {
        Vector2Int cell = GetCellFromIndex(index);
        return GetRuntimeState(cell.x, cell.y);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    public void SetSimulationData(int x, int y, TileState state)
    {
        SetState(ref m_SimulationData[x, y].state, (int)state);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    public void SetSimulationData(int index, TileState state)
    {
        var cell = GetCellFromIndex(index);
        SetSimulationData(cell.x, cell.y, state);
    }

    public TileState GetSimulationState(int x, int y)
    {
        return (TileState)m_SimulationData[x, y].state;
    }

    public int GetSimulationStateInt(int x, int y)
    {
        return m_SimulationData[x, y].state;
    }

    public TileState GetSimulationState(int index)
    {
        Vector2Int cell = GetCellFromIndex(index);
        return GetSimulationState(cell.x, cell.y);
    }

    public Vector2 GetWorldPos(int index)
    {
        Vector2Int cell = GetCellFromIndex(index);
        return GetWorldPos(cell.x, cell.y);
    }

    /// <summary>
    /// Centre of the cell in world space. Example: with 2x2 cells and a corner at (-20, -10), cell
    /// (3, 1) maps to (-20 + 3.5 * 2, -10 + 1.5 * 2) = (-13, -7).
    /// </summary>
    public Vector2 GetWorldPos(int x, int y)
    {
        return new Vector2()
        {
            x = m_Desc.MPosition.x + (0.5f + x) * m_Desc.MCellSize.x,
            y = m_Desc.MPosition.y + (0.5f + y) * m_Desc.MCellSize.y,
        };
    }

    public Vector2 GetLocalPos(Vector2Int gridPos)
    {
        return GetLocalPos(gridPos.x, gridPos.y);
    }

    public Vector2 GetLocalPos(int cellIndex)
    {
        Vector2Int cell = GetCellFromIndex(cellIndex);
        return GetLocalPos(cell.x, cell.y);
    }

    /// <summary>
    /// Cell centre measured from the grid's bottom-left corner rather than from the world origin.
    /// </summary>
    public Vector2 GetLocalPos(int x, int y)
    {
        return new Vector2()
        {
            x = (0.5f + x) * m_Desc.MCellSize.x,
            y = (0.5f + y) * m_Desc.MCellSize.y,
        };
    }

    /// <summary>
    /// Inverse of GetWorldPos for points inside the grid; the int cast truncates toward zero, so a
    /// point up to one cell left of or below the grid maps to 0, not -1. Example: with 2-wide cells
    /// and corner x -20, x = -20.5 gives -0.25, which becomes 0.
    /// </summary>
    public Vector2Int GetGridPos(Vector2 worldPos)
    {
        return new Vector2Int()
        {
            x = (int)((worldPos.x - m_Desc.MPosition.x) / m_Desc.MCellSize.x),
            y = (int)((worldPos.y - m_Desc.MPosition.y) / m_Desc.MCellSize.y),
        };
    }


    /// <summary>
    /// Clears every bit of stateToUnSet and keeps the rest.
    /// </summary>
    public static void UnsetState(ref int originalState, int stateToUnSet)
    {
        originalState = originalState & (~stateToUnSet);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    public static void UnsetState(ref int originalState, TileState stateToSet)
    {
        originalState = originalState & (~((int)stateToSet));
    }

    /// <summary>
    /// True when the two values share any bit, so a mask of several flags asks whether any of them
    /// is set.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    public static bool IsState(int originalState, int stateToSet)
    {
        return ((originalState & stateToSet) != 0);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    public static bool IsState(int originalState, TileState stateToSet)
    {
        return ((originalState & (int)stateToSet) != 0);
    }

    public static bool IsState(TileState originalState, TileState stateToSet)
    {
        return ((originalState & stateToSet) != 0);
    }

    /// <summary>
    /// True when no bit is shared.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    public static bool IsNotState(int originalState, int stateToSet)
    {
        return ((originalState & stateToSet) == 0);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    public static bool IsNotState(int originalState, TileState stateToSet)
    {
        return ((originalState & (int)stateToSet) == 0);
    }

    /// <summary>
    /// Replaces a whole group rather than adding to it: if the new value has any obstacle bit, all
    /// obstacle bits are cleared first, and likewise for colour bits; all other bits are OR-ed in
    /// and accumulate.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    public static void SetState(ref int originalState, int stateToSet)
    {
        if (IsState(stateToSet, TileState.ObstacleTileMask))
        {
            UnsetState(ref originalState, TileState.ObstacleTileMask);
        }

        if (IsState(stateToSet, TileState.ColoredTileMask))
        {
            UnsetState(ref originalState, TileState.ColoredTileMask);
        }

        originalState = originalState | stateToSet;
    }

    /// <summary>
    /// Same rule for a TileState value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    public static void SetState(ref int originalState, TileState stateToSet)
    {
        if (IsState((int)stateToSet, TileState.ObstacleTileMask))
        {
            UnsetState(ref originalState, TileState.ObstacleTileMask);
        }

        if (IsState((int)stateToSet, TileState.ColoredTileMask))
        {
            UnsetState(ref originalState, TileState.ColoredTileMask);
        }

        originalState = originalState | (int)stateToSet;
    }

    /// <summary>
    /// Places cars on inner lanes. For each lane, candidate cells lie every LaneStep inside the
    /// edge margin and skip used crossings; Random.Range(carsPerLine.x, carsPerLine.y) picks a
    /// count with the upper bound excluded, and each car takes a distinct candidate. Example:
    /// carsPerLine (1, 3) spawns 1 or 2 cars per lane.
    /// </summary>
    internal void GenerateCars(Vector2Int carsPerLine)
    {
        if (m_VertLanes.Count == 0 && m_HorLanes.Count == 0)
        {
            Debug.LogError("[GenerateCars] No lanes to generate cars on");
            return;
        }

        // The lane-candidate lists are reused as scratch, so their generation contents are lost
        // from here on.
        m_RowIndicesFullLanes.Clear();
        m_ColumnIndicesFullLanes.Clear();

        for (int i = 1, nrOfLanes = m_HorLanes.Count; i < nrOfLanes - 1; i++)
        {
            m_ColumnIndicesFullLanes.Clear();
            var laneRect = m_HorLanes[i];
            int laneY = laneRect.y;
            int xStart = laneRect.x;
            int width = laneRect.width;
            // Bounds keep cars off the border and inside the lane. Example: width 10, a full lane
            // from x 0 with width 10 and step 2 gives k = 1, 3, 5, 7.
            for (int k = Mathf.Max(EdgeThickness, xStart), len = System.Math.Min(GetWidth() - EdgeThickness, xStart + width);
                 k < len;
                 k += LaneStep)
            {
                if (!IsUsedCrossing(k, laneY))
                {
                    m_ColumnIndicesFullLanes.Add(k);
                }
            }

            int carsToSpawn = Random.Range(carsPerLine.x, carsPerLine.y);
            for (int j = 0; j < carsToSpawn && m_ColumnIndicesFullLanes.Count > 0; j++)
            {
                int index = Random.Range(0, m_ColumnIndicesFullLanes.Count);
                int x = m_ColumnIndicesFullLanes[index];
                m_ColumnIndicesFullLanes.RemoveAt(index);
                // Random.Range(8, 33) yields an int from 8 to 32, cast straight to a state, and
                // SetState applies its group rules to it.
                SetStaticData(x, laneY, (TileState)Random.Range(8, 33));
            }
        }

        for (int i = 1, nrOfLanes = m_VertLanes.Count; i < nrOfLanes - 1; i++)
        {
            var laneRect = m_VertLanes[i];
            int laneX = laneRect.x;
            int yStart = laneRect.y;
            int height = laneRect.height;
            m_RowIndicesFullLanes.Clear();
            for (int k = Mathf.Max(EdgeThickness, yStart);
                 k < Mathf.Min(GetHeight() - EdgeThickness, yStart + height);
                 k += LaneStep)
            {
                if (!IsUsedCrossing(laneX, k))
                {
                    m_RowIndicesFullLanes.Add(k);
                }
            }

            int carsToSpawn = Random.Range(carsPerLine.x, carsPerLine.y);
            for (int j = 0; j < carsToSpawn && m_RowIndicesFullLanes.Count > 0; j++)
            {
                int index = Random.Range(0, m_RowIndicesFullLanes.Count);
                int y = m_RowIndicesFullLanes[index];
                m_RowIndicesFullLanes.RemoveAt(index);
                SetStaticData(laneX, y,
                    (TileState)Random.Range(8, 33));
            }
        }
    }

    /// <summary>
    /// Lays out the road network. Candidate lines sit every 2 cells from 1 to size - 2; for width
    /// 10 that is columns 1, 3, 5 and 7. Border edge lanes are listed but not carved, so the border
    /// stays backdrop. Full lanes come first, then partial lanes spanning between two existing
    /// lanes, each list re-sorted after every batch; finally entrances are added where inner lanes
    /// reach the border.
    /// </summary>
    public void GenerateLanes(int horFullLaneCount, int horPartialLaneCount, int verFullLaneCount,
        int verPartialLaneCount)
    {
        int laneGap = 2;
        LaneStep = laneGap;

        EdgeThickness = 1;

        for (int i = EdgeThickness; i < GetWidth() - EdgeThickness; i += laneGap)
        {
            m_ColumnIndicesFullLanes.Add(i);
        }

        for (int i = EdgeThickness; i < GetHeight() - EdgeThickness; i += laneGap)
        {
            m_RowIndicesFullLanes.Add(i);
        }


        // Partial candidates start as the same indices as the full ones; full-lane picks remove
        // theirs.
        for (int i = EdgeThickness; i < GetWidth() - EdgeThickness; i += LaneStep)
        {
            m_ColumnIndicesPartialLanes.Add(i);
        }

        for (int i = EdgeThickness; i < GetHeight() - EdgeThickness; i += LaneStep)
        {
            m_RowIndicesPartialLanes.Add(i);
        }

        // Edge lanes only bound the partial-lane spans, and the loops over lanes expect them at
        // index 0 and last after sorting; GenerateLane is never called on them.
        m_HorLanes.Add(new MITEVEX.Lane(MITEVEX.LaneType.EdgeHorizontal, new RectInt(0, 0, GetWidth(), 1)));
        m_HorLanes.Add(new MITEVEX.Lane(MITEVEX.LaneType.EdgeHorizontal, new RectInt(0, GetHeight() - 1, GetWidth(), 1)));
        m_VertLanes.Add(new MITEVEX.Lane(MITEVEX.LaneType.EdgeVertical, new RectInt(0, 0, 1, GetHeight())));
        m_VertLanes.Add(new MITEVEX.Lane(MITEVEX.LaneType.EdgeVertical, new RectInt(GetWidth() - 1, 0, 1, GetHeight())));

        GenerateHorizontalFullLanes(horFullLaneCount);
        m_HorLanes.Sort(new RectIntHorCompairer());


        GenerateVerticalFullLanes(verFullLaneCount);
        m_VertLanes.Sort(new RectIntVerCompairer());

        // Computed before partial lanes exist: true when partial lanes are wanted on both axes but
        // no horizontal full lane was made. Then the first vertical partial pass has no inner
        // horizontal lane to span and adds nothing, so a second pass runs once horizontal partial
        // lanes exist.
        bool allFullLanes = verPartialLaneCount > 0 && m_HorLanes.Count <= 2 && horPartialLaneCount > 0;
        
        GenerateVerticalPartialLanes(verPartialLaneCount);
        m_VertLanes.Sort(new RectIntVerCompairer());


        GenerateHorizontalPartialLanes(horPartialLaneCount);
        m_HorLanes.Sort(new RectIntHorCompairer());
       
        //if all full lines, safety measure to ensure partial lanes
        if (allFullLanes)
        {
            GenerateVerticalPartialLanes2(verPartialLaneCount);
            m_VertLanes.Sort(new RectIntVerCompairer());
        }

        // Entrances go in four passes: left ends of horizontal lanes, top ends of vertical lanes,
        // then right ends and bottom ends in reverse list order; each sits one cell outside the
        // grid, at x = -1, y = height, x = width or y = -1.
        for (int i = 1, nrOfHorLanes = m_HorLanes.Count; i < nrOfHorLanes - 1; i++)
        {
            var lane = m_HorLanes[i].LaneRect;
            if (lane.x == 0)
            {
                _entrances.Add(new Vector2Int(lane.x - 1, lane.y));
            }
        }

        for (int i = 1, nrOfVerLanes = m_VertLanes.Count; i < nrOfVerLanes - 1; i++)
        {
            var lane = m_VertLanes[i].LaneRect;
            if (lane.y + lane.height == GetHeight())
            {
                _entrances.Add(new Vector2Int(lane.x, lane.y + lane.height));
            }
        }

        for (int i = m_HorLanes.Count - 2, nrOfHorLanes = 1; i >= nrOfHorLanes; i--)
        {
            var lane = m_HorLanes[i].LaneRect;
            if (lane.x + lane.width == GetWidth())
            {
                _entrances.Add(new Vector2Int(lane.x + lane.width, lane.y));
            }
        }

        for (int i = m_VertLanes.Count - 2, nrOfVerLanes = 1; i >= nrOfVerLanes; i--)
        {
            var lane = m_VertLanes[i].LaneRect;
            if (lane.y == 0)
            {
                _entrances.Add(new Vector2Int(lane.x, lane.y - 1));
            }
        }
    }

    /// <summary>
    /// Takes random columns from the full candidate list and makes each a full-height road; the
    /// count must not exceed the candidates, since an empty list cannot be indexed.
    /// </summary>
    private void GenerateVerticalFullLanes(int verFullLaneCount)
    {
        for (int i = 0; i < verFullLaneCount; i++)
        {
            int randIndex = Random.Range(0, m_ColumnIndicesFullLanes.Count);
            int x = m_ColumnIndicesFullLanes[randIndex];
            m_ColumnIndicesFullLanes.RemoveAt(randIndex);

            m_ColumnIndicesPartialLanes.Remove(x);

            var lane = new MITEVEX.Lane(MITEVEX.LaneType.FullVertical, new RectInt(x, 0, 1, GetHeight()));
            m_VertLanes.Add(lane);
            GenerateLane(lane);
        }
    }

    /// <summary>
    /// Mirror of the vertical case, for a row.
    /// </summary>
    private void GenerateHorizontalFullLanes(int horFullLaneCount)
    {
        for (int i = 0; i < horFullLaneCount; i++)
        {
            int randIndex = Random.Range(0, m_RowIndicesFullLanes.Count);
            int y = m_RowIndicesFullLanes[randIndex];
            m_RowIndicesFullLanes.RemoveAt(randIndex);

            m_RowIndicesPartialLanes.Remove(y);

            var lane = new MITEVEX.Lane(MITEVEX.LaneType.FullHorizontal, new RectInt(0, y, GetWidth(), 1));
            m_HorLanes.Add(lane);
            GenerateLane(lane);
        }
    }

    /// <summary>
    /// For each requested lane, up to 100 attempts pick two different vertical lanes, never the two
    /// edges together, and span a row between their columns inclusive. The row must lie within both
    /// lanes' vertical ranges, top bound included. Example: vertical lanes at x 3 and 7 give a lane
    /// from x 3 with width 5. After 100 failed attempts an error is logged and that lane is
    /// skipped.
    /// </summary>
    private void GenerateHorizontalPartialLanes(int horPartialLaneCount)
    {
        // Needs at least one inner vertical lane besides the two edges.
        if (m_VertLanes.Count > 2)
        {
            for (int breakCounter = 0; breakCounter < horPartialLaneCount; breakCounter++)
            {
                int tryCount = 100;
                while (tryCount > 0)
                {
                    int index = -1;
                    int rand1 = Random.Range(0, m_VertLanes.Count);
                    int rand2 = rand1;
                    int tries = 0;
                    while (tries < 100 && (rand2 == rand1 || (rand1 == 0 && rand2 == m_VertLanes.Count - 1) ||
                                           (rand1 == m_VertLanes.Count - 1 && rand2 == 0)))
                    {
                        rand2 = Random.Range(0, m_VertLanes.Count);
                        tries++;
                    }

                    // If no distinct pair turned up, both picks become lane 1 and the same-lane
                    // branch runs, spanning from column 1 to that lane.
                    if (tries == 100)
                    {
                        rand1 = rand2 = 1;
                    }

                    int xMin, xMax;
                    Vector2Int restrictionBoundsLane1 = Vector2Int.zero;
                    Vector2Int restrictionBoundsLane2 = Vector2Int.zero;
                    if (rand2 < rand1)
                    {
                        var verLane1 = m_VertLanes[rand2].LaneRect;
                        var verLane2 = m_VertLanes[rand1].LaneRect;
                        xMin = verLane1.x;
                        xMax = verLane2.x;
                        restrictionBoundsLane1.x = verLane1.y;
                        restrictionBoundsLane1.y = verLane1.y + verLane1.height;
                        restrictionBoundsLane2.x = verLane2.y;
                        restrictionBoundsLane2.y = verLane2.y + verLane2.height;
                    }
                    else if (rand2 > rand1)
                    {
                        var verLane1 = m_VertLanes[rand1].LaneRect;
                        var verLane2 = m_VertLanes[rand2].LaneRect;
                        xMin = verLane1.x;
                        xMax = verLane2.x;
                        restrictionBoundsLane1.x = verLane1.y;
                        restrictionBoundsLane1.y = verLane1.y + verLane1.height;
                        restrictionBoundsLane2.x = verLane2.y;
                        restrictionBoundsLane2.y = verLane2.y + verLane2.height;
                    }
                    else
                    {
                        var verLane1 = m_VertLanes[rand1].LaneRect;
                        xMin = 1;
                        xMax = verLane1.x;
                        restrictionBoundsLane1.x = 0;
                        restrictionBoundsLane1.y = verLane1.height;
                        restrictionBoundsLane2.x = verLane1.y;
                        restrictionBoundsLane2.y = verLane1.y + verLane1.height;
                    }

                    // Makes Count random draws with replacement, so some rows may be tried twice
                    // and others not at all before the attempt counts as failed.
                    for (int i = 0; i < m_RowIndicesPartialLanes.Count; i++)
                    {
                        int random = Random.Range(0, m_RowIndicesPartialLanes.Count);
                        int value = m_RowIndicesPartialLanes[random];
                        if (value >= restrictionBoundsLane1.x && value <= restrictionBoundsLane1.y &&
                            value >= restrictionBoundsLane2.x && value <= restrictionBoundsLane2.y)
                        {
                            index = value;
                            m_RowIndicesPartialLanes.RemoveAt(random);
                            break;
                        }
                    }

                    if (index == -1)
                    {
                        tryCount -= 1;
                        if (tryCount == 0)
                        {
                            Debug.LogError(
                                "We didn't find a fitting Y-value for a partial horizontal line. INvestigate");
                        }
                    }
                    else
                    {
                        // Width xMax - xMin + 1 includes both bounding columns, so the lane joins
                        // both vertical lanes.
                        var lane = new MITEVEX.Lane(MITEVEX.LaneType.PartialHorizontal,
                            new RectInt(xMin, index, xMax - xMin + 1, 1));
                        m_HorLanes.Add(lane);
                        GenerateLane(lane);
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Single-try variant: each lane takes a random remaining column and spans between the rows of
    /// two different horizontal lanes, never the two edges together, inclusive at both ends.
    /// Example: horizontal lanes at y 0 and 4 give a lane from y 0 with height 5. The column list
    /// must not run out, since an empty list cannot be indexed.
    /// </summary>
    private void GenerateVerticalPartialLanes(int verPartialLaneCount)
    {
        if (m_HorLanes.Count > 2)
        {
            for (int s = 0; s < verPartialLaneCount; s++)
            {
                int xIndex = Random.Range(0, m_ColumnIndicesPartialLanes.Count);
                int x = m_ColumnIndicesPartialLanes[xIndex];
                m_ColumnIndicesPartialLanes.RemoveAt(xIndex);

                int rand1 = Random.Range(0, m_HorLanes.Count);
                int rand2 = rand1;
                // The guard above keeps this loop finite: with three or more horizontal lanes some
                // other index always qualifies.
                while (rand2 == rand1 || (rand1 == 0 && rand2 == m_HorLanes.Count - 1) ||
                       (rand1 == m_HorLanes.Count - 1 && rand2 == 0))
                {
                    rand2 = Random.Range(0, m_HorLanes.Count);
                }

                int yMax, yMin;
                if (rand1 > rand2)
                {
                    yMax = m_HorLanes[rand1].y;
                    yMin = m_HorLanes[rand2].y;
                }
                else
                {
                    yMax = m_HorLanes[rand2].y;
                    yMin = m_HorLanes[rand1].y;
                }

                var lane = new MITEVEX.Lane(MITEVEX.LaneType.PartialVertical, new RectInt(x, yMin, 1, yMax - yMin + 1));
                m_VertLanes.Add(lane);
                GenerateLane(lane);
            }
        }
    }

    /// <summary>
    /// Retrying version used when allFullLanes is set: up to 100 attempts per lane pick two
    /// horizontal lanes and a column inside both lanes' x ranges, logging an error and skipping the
    /// lane if none fits.
    /// </summary>
    private void GenerateVerticalPartialLanes2(int verPartialLaneCount)
    {
        if (m_HorLanes.Count > 2)
        {
            for (int breakCounter = 0; breakCounter < verPartialLaneCount; breakCounter++)
            {
                int tryCount = 100;
                while (tryCount > 0)
                {
                    int index = -1;
                    int rand1 = Random.Range(0, m_HorLanes.Count);
                    int rand2 = rand1;
                    int tries = 0;
                    while (tries < 100 && (rand2 == rand1 || (rand1 == 0 && rand2 == m_HorLanes.Count - 1) ||
                                           (rand1 == m_HorLanes.Count - 1 && rand2 == 0)))
                    {
                        rand2 = Random.Range(0, m_HorLanes.Count);
                        tries++;
                    }

                    if (tries == 100)
                    {
                        rand1 = rand2 = 1;
                    }

                    int yMin, yMax;
                    Vector2Int restrictionBoundsLane1 = Vector2Int.zero;
                    Vector2Int restrictionBoundsLane2 = Vector2Int.zero;
                    if (rand2 < rand1)
                    {
                        var horLane1 = m_HorLanes[rand2].LaneRect;
                        var horLane2 = m_HorLanes[rand1].LaneRect;
                        yMax = horLane2.y;
                        yMin = horLane1.y;
                        restrictionBoundsLane1.x = horLane1.x;
                        restrictionBoundsLane1.y = horLane1.x + horLane1.width;
                        restrictionBoundsLane2.x = horLane2.x;
                        restrictionBoundsLane2.y = horLane2.x + horLane2.width;
                    }
                    else if (rand2 > rand1)
                    {
                        var horLane1 = m_HorLanes[rand1].LaneRect;
                        var horLane2 = m_HorLanes[rand2].LaneRect;
                        yMax = horLane2.y;
                        yMin = horLane1.y;
                        restrictionBoundsLane1.x = horLane1.x;
                        restrictionBoundsLane1.y = horLane1.x + horLane1.width;
                        restrictionBoundsLane2.x = horLane2.x;
                        restrictionBoundsLane2.y = horLane2.x + horLane2.width;
                    }
                    else
                    {
                        var horLane = m_HorLanes[rand1].LaneRect;
                        yMin = 1;
                        yMax = horLane.x;
                        restrictionBoundsLane1.x = 0;
                        restrictionBoundsLane1.y = horLane.width;
                        restrictionBoundsLane2.x = horLane.x;
                        restrictionBoundsLane2.y = horLane.x + horLane.width;
                    }

                    for (int i = 0; i < m_ColumnIndicesPartialLanes.Count; i++)
                    {
                        int random = Random.Range(0, m_ColumnIndicesPartialLanes.Count);
                        int value = m_ColumnIndicesPartialLanes[random];
                        if (value >= restrictionBoundsLane1.x && value <= restrictionBoundsLane1.y &&
                            value >= restrictionBoundsLane2.x && value <= restrictionBoundsLane2.y)
                        {
                            index = value;
                            m_ColumnIndicesPartialLanes.RemoveAt(random);
                            break;
                        }
                    }

                    if (index == -1)
                    {
                        tryCount -= 1;
                        if (tryCount == 0)
                        {
                            Debug.LogError(
                                "We didn't find a fitting X-value for a partial vertical line. INvestigate");
                        }
                    }
                    else
                    {
                        var lane = new MITEVEX.Lane(MITEVEX.LaneType.PartialVertical,
                            new RectInt(index, yMin, 1, yMax - yMin + 1));
                        m_VertLanes.Add(lane);
                        GenerateLane(lane);
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Floods from every cell; marks left by earlier floods keep each region from being flooded
    /// twice, and each flood the helper accepts adds its rectangle. Sorting then puts, when both
    /// heights exceed 3, the wider first with area as tie-break; otherwise the larger area first
    /// with width as tie-break. Example: 6x4 comes before 5x8 because both are taller than 3 and 6
    /// is wider; 10x2 and 4x5 tie on area 20, so the wider 10x2 comes first.
    /// </summary>
    public void CaculateRectsBetweenLanes()
    {
        int wStep = GetWidth();
        int hStep = GetHeight();
        FindWhitespaceRectsFlood _floodHelper = new FindWhitespaceRectsFlood();
        for (int i = 0; i < wStep; i++)
        {
            for (int j = 0; j < hStep; j++)
            {
                _floodHelper.Set(new Vector2Int(i, j));
                if (Flood(_floodHelper))
                {
                    m_Rects.Add(_floodHelper.GetRect());
                }
            }
        }

        // Flood marks live in the static grid's state bits and must be cleared before the grid is
        // used for anything else.
        ClearFloodStates();

        m_Rects.Sort(new System.Comparison<RectInt>((a, b) =>
        {
            int areaA = a.width * a.height;
            int areaB = b.width * b.height;
            if (b.height > 3 && a.height > 3)
            {
                int cw = b.width.CompareTo(a.width);
                if (cw == 0)
                {
                    return areaB.CompareTo(areaA);
                }

                return cw;
            }

            int ca = areaB.CompareTo(areaA);
            if (ca == 0)
            {
                return b.width.CompareTo(a.width);
            }

            return ca;
        }));
    }

    /// <summary>
    /// Depth-first flood on the static grid driven by the helper's CheckTile verdicts; tiles it
    /// opens or closes carry INTERNAL_FLOOD flags, so no start or neighbour is visited twice across
    /// calls. FLOOD_DONE from any check ends the flood at once, and the helper's Finalize decides
    /// the return value.
    /// </summary>
    private bool Flood(AiFlood flood)
    {
        int nrOfDir = 1;
        // Neighbour offsets in the order up, right, down, left.
        int[] dirX = new int[4] { 0, nrOfDir, 0, -nrOfDir };
        int[] dirY = new int[4] { nrOfDir, 0, -nrOfDir, 0 };

        int count = 4;

        _startTiles.Clear();
        flood.Init(_startTiles, this);

        var openOffsets = new Stack<AiFloodTile>();
        for (int i = 0; i < _startTiles.Count; i++)
        {
            var tile = _startTiles[i];
            bool isPartOfGrid = InsideGrid(tile.x, tile.y);
            // A start already touched by this or an earlier flood is skipped.
            bool hasInternalState = isPartOfGrid && IsState(m_StaticData[tile.x, tile.y].state, TileState.INTERNAL_FLOOD_CLOSED | TileState.INTERNAL_FLOOD_OPEN);
            if (isPartOfGrid && !hasInternalState)
            {
                var tileCheckResult = flood.CheckTile(tile, this);
                switch (tileCheckResult)
                {
                    case MITEVEX.FloodState.FLOOD_VALID_TILE:
                        openOffsets.Push(tile);
                        SetState(ref m_StaticData[tile.x, tile.y].state, TileState.INTERNAL_FLOOD_OPEN);
                        break;
                    case MITEVEX.FloodState.FLOOD_INVALID_TILE:
                        SetState(ref m_StaticData[tile.x, tile.y].state, TileState.INTERNAL_FLOOD_CLOSED);
                        break;
                    case MITEVEX.FloodState.FLOOD_DONE:
                        return flood.Finalize(this);
                }
            }
        }

        while (openOffsets.Count > 0)
        {
            AiFloodTile tile = openOffsets.Pop();
            // Closing the popped tile keeps it from being pushed again through a neighbour.
            SetState(ref m_StaticData[tile.x, tile.y].state, TileState.INTERNAL_FLOOD_CLOSED);

            for (int i = 0; i < count; i++)
            {
                int tileNeighbourX = tile.x + dirX[i];
                int tileNeighbourY = tile.y + dirY[i];
                if (InsideGrid(tileNeighbourX, tileNeighbourY))
                {
                    var tileNeighbourInternalState = m_StaticData[tileNeighbourX, tileNeighbourY];
                    bool hasInternalState = IsState(tileNeighbourInternalState.state, TileState.INTERNAL_FLOOD_CLOSED | TileState.INTERNAL_FLOOD_OPEN);
                    if (!hasInternalState)
                    {
                        int tileNeighborhoodInfoX = tile.x + dirX[i];
                        int tileNeighborhoodInfoY = tile.y + dirY[i];

                        {
                            // Widens the running bounding fields with every unmarked neighbour,
                            // before its validity is known.
                            if (tileNeighborhoodInfoX < m_PrevFloodXMin)
                            {
                                m_PrevFloodXMin = tileNeighborhoodInfoX;
                            }

                            if (tileNeighborhoodInfoX > m_PrevFloodXMax)
                            {
                                m_PrevFloodXMax = tileNeighborhoodInfoX;
                            }

                            if (tileNeighborhoodInfoY < m_PrevFloodYMin)
                            {
                                m_PrevFloodYMin = tileNeighborhoodInfoY;
                            }

                            if (tileNeighborhoodInfoY > m_PrevFloodYMax)
                            {
                                m_PrevFloodYMax = tileNeighborhoodInfoY;
                            }
                        }
                        AiFloodTile tileNeighbourInfo = new AiFloodTile(tileNeighborhoodInfoX, tileNeighborhoodInfoY);
                        var tileCheckResult = flood.CheckTile(tileNeighbourInfo, this);

                        switch (tileCheckResult)
                        {
                            case MITEVEX.FloodState.FLOOD_VALID_TILE:
                                openOffsets.Push(tileNeighbourInfo);
                                SetState(ref m_StaticData[tile.x, tile.y].state, TileState.INTERNAL_FLOOD_OPEN);
                                break;
                            case MITEVEX.FloodState.FLOOD_INVALID_TILE:
                                SetState(ref m_StaticData[tile.x, tile.y].state, TileState.INTERNAL_FLOOD_CLOSED);
                                break;
                            case MITEVEX.FloodState.FLOOD_DONE:
                                return flood.Finalize(this);
                        }
                    }
                }
            }
        }

        return flood.Finalize(this);
    }

    /// <summary>
    /// Carves every cell of the lane as Road and clears NonWalkable so walks can enter it.
    /// </summary>
    private void GenerateLane(MITEVEX.Lane rect)
    {
        for (int w = rect.x; w < rect.x + rect.width; w++)
        {
            for (int h = rect.y; h < rect.y + rect.height; h++)
            {
                SetState(ref m_StaticData[w, h].state, TileState.Road);
                UnsetState(ref m_StaticData[w, h].state, TileState.NonWalkable);
            }
        }
    }

    /// <summary>
    /// Marks every crossing of an inner vertical with an inner horizontal lane as UnusedCrossing,
    /// then turns random ones into crossings in a fixed order: nrOfWhiteCrossings counter-clockwise
    /// blocks, nrOfRedCrossings clockwise blocks, nrOfBumps bounce blocks, then nrOfTunnels tunnel
    /// pairs from what remains. Each kind stops early when candidates run out, and every cell taken
    /// becomes UsedCrossing and goes into its list.
    /// </summary>
    public void GenerateCrossings(BwDetails details)
    {
        List<int> possibleCrossingIndices = new List<int>();
        int nrOfVerLanes = m_VertLanes.Count;
        int nrOfHorLanes = m_HorLanes.Count;
        for (int i = 1; i < nrOfVerLanes - 1; i++)
        {
            for (int j = 1; j < nrOfHorLanes - 1; j++)
            {
                Vector2Int crossPos = new Vector2Int(m_VertLanes[i].x, m_HorLanes[j].y);
                // Counts an intersection when the horizontal lane's span reaches the vertical
                // lane's column and the vertical lane's span reaches the row, both compared
                // inclusively.
                if (m_HorLanes[j].x <= m_VertLanes[i].x &&
                    m_HorLanes[j].x + m_HorLanes[j].width >= m_VertLanes[i].x &&
                    m_VertLanes[i].y <= m_HorLanes[j].y &&
                    m_VertLanes[i].y + m_VertLanes[i].height >= m_HorLanes[j].y)
                {
                    SetStaticData(crossPos.x, crossPos.y, TileState.UnusedCrossing);
                    possibleCrossingIndices.Add(GetCellIndex(crossPos));
                }
            }
        }

        // Each placement removes its index from this working list, so no cell gets two crossing
        // kinds.
        List<int> unusedCrossingIndices = new List<int>(possibleCrossingIndices);
        
        int numberOfWhiteCrossings = details.nrOfWhiteCrossings;
        int numberOfRedCrossings = details.nrOfRedCrossings;
        int numberOfTunnels = details.nrOfTunnels;
        int numberOfBumps = details.nrOfBumps;

        //generate white crossings

        for (int crossIndex = 0; crossIndex < numberOfWhiteCrossings && unusedCrossingIndices.Count > 0; crossIndex++)
        {
            int random = Random.Range(0, unusedCrossingIndices.Count);
            Vector2Int crossingPos = GetCellFromIndex(unusedCrossingIndices[random]);
            UnsetStaticData(crossingPos.x, crossingPos.y, TileState.UnusedCrossing);
            SetStaticData(crossingPos.x, crossingPos.y,
                TileState.CounterClockWiseBlock | TileState.UsedCrossing);

            _ccsCrossings.Add(crossingPos);

            unusedCrossingIndices.RemoveAt(random);
        }

        for (int crossIndex = 0; crossIndex < numberOfRedCrossings && unusedCrossingIndices.Count > 0; crossIndex++)
        {
            int random = Random.Range(0, unusedCrossingIndices.Count);
            Vector2Int crossingPos = GetCellFromIndex(unusedCrossingIndices[random]);
            UnsetStaticData(crossingPos.x, crossingPos.y, TileState.UnusedCrossing);
            SetStaticData(crossingPos.x, crossingPos.y, TileState.ClockWiseBlock | TileState.UsedCrossing);
            _csCrossings.Add(crossingPos);

            unusedCrossingIndices.RemoveAt(random);
        }

        for (int crossIndex = 0; crossIndex < numberOfBumps && unusedCrossingIndices.Count > 0; crossIndex++)
        {
            int random = Random.Range(0, unusedCrossingIndices.Count);
            Vector2Int crossingPos = GetCellFromIndex(unusedCrossingIndices[random]);
            UnsetStaticData(crossingPos.x, crossingPos.y, TileState.UnusedCrossing);
            SetStaticData(crossingPos.x, crossingPos.y, TileState.BounceBlock | TileState.UsedCrossing);
            _bumpCrossings.Add(crossingPos);

            unusedCrossingIndices.RemoveAt(random);
        }


        // Tunnels may only go on crossings with road on all four sides.
        List<int> tunnelIndices = new List<int>();
        for (int i = 0; i < unusedCrossingIndices.Count; i++)
        {
            int index = unusedCrossingIndices[i];
            Vector2Int pos = GetCellFromIndex(index);
            if (GetNrOfRoadNeighbors(pos) == 4)
            {
                tunnelIndices.Add(unusedCrossingIndices[i]);
            }
        }

        Vector2Int startTunnelCell = Vector2Int.zero;
        Vector2Int endTunnelCell = Vector2Int.zero;
        // Each pair needs at least two candidates left. The start search differs by pair: the
        // first start must share a row or column with a clockwise or counter-clockwise block when
        // any exists; later starts must share a row or column with the previous pair's end. When
        // the search uses up 100 tries no pair is placed that round.
        for (int crossIndex = 0; crossIndex < numberOfTunnels && tunnelIndices.Count > 1; crossIndex++)
        {
            // foundTunnelStartCell starts true once a pair exists and stays true while each
            // candidate shares neither row nor column with the previous end, which keeps the loop
            // drawing.
            bool foundTunnelStartCell = endTunnelCell != Vector2Int.zero;
            // notEmptyLists starts true when block crossings exist and turns false once a
            // candidate lines up with any of them; nothing inside the loop sets it back.
            bool notEmptyLists = _ccsCrossings.Count != 0 || _csCrossings.Count != 0;
            int randomIndex = -1;
            int tries = 0;
            do
            {
                randomIndex = Random.Range(0, tunnelIndices.Count);
                startTunnelCell = GetCellFromIndex(tunnelIndices[randomIndex]);
                if (crossIndex == 0)
                {
                    foreach (var cwsCrossing in _ccsCrossings)
                    {
                        if (startTunnelCell.x == cwsCrossing.x ||
                            startTunnelCell.y == cwsCrossing.y)
                        {
                            notEmptyLists = false;
                        }
                    }

                    foreach (var ccsCrossing in _csCrossings)
                    {
                        if (startTunnelCell.x == ccsCrossing.x ||
                            startTunnelCell.y == ccsCrossing.y)
                        {
                            notEmptyLists = false;
                        }
                    }
                }
                else
                {
                    notEmptyLists = false;
                }

                if (endTunnelCell != Vector2Int.zero)
                {
                    foundTunnelStartCell &=
                        startTunnelCell.x != endTunnelCell.x &&
                        startTunnelCell.y != endTunnelCell.y;
                }

                tries++;
            } while ((foundTunnelStartCell || notEmptyLists) && tries < 100);

            if (tries < 100)
            {
                UnsetStaticData(startTunnelCell.x, startTunnelCell.y, TileState.UnusedCrossing);
                SetStaticData(startTunnelCell.x, startTunnelCell.y, TileState.Tunnel | TileState.UsedCrossing);
                _tunnelStartCrossings.Add(startTunnelCell);
                tunnelIndices.RemoveAt(randomIndex);

                tries = 0;
                bool positionedFarEnough = false;
                // The end must differ from the start in both column and row; after 100 tries any
                // remaining candidate is taken instead.
                do
                {
                    randomIndex = Random.Range(0, tunnelIndices.Count);
                    endTunnelCell = GetCellFromIndex(tunnelIndices[randomIndex]);
                    positionedFarEnough =
                        endTunnelCell.x != startTunnelCell.x &&
                        endTunnelCell.y != startTunnelCell.y;
                    tries++;
                } while (!positionedFarEnough && tries < 100);

                if (tries >= 100)
                {
                    Debug.LogWarning(
                        "[GenerateCrossings] Couldn't find tunnels with != x AND y, falling back to just any ending");
                    randomIndex = Random.Range(0, tunnelIndices.Count);
                    endTunnelCell = GetCellFromIndex(tunnelIndices[randomIndex]);
                }


                UnsetStaticData(endTunnelCell.x, endTunnelCell.y, TileState.UnusedCrossing);
                SetStaticData(endTunnelCell.x, endTunnelCell.y, TileState.Tunnel | TileState.UsedCrossing);
                _tunnelEndCrossings.Add(endTunnelCell);
                tunnelIndices.RemoveAt(randomIndex);

                // Both ends point at each other, which DetermineNextCellTunnel follows.
                GetStaticData(startTunnelCell).destinationIndex = GetCellIndex(endTunnelCell);
                GetStaticData(endTunnelCell).destinationIndex = GetCellIndex(startTunnelCell);
            }
        }
    }

    /// <summary>
    /// Counts the four direct neighbours that carry Road on the static grid; cells outside the grid
    /// count as none, so a border cell scores at most 3.
    /// </summary>
    private int GetNrOfRoadNeighbors(Vector2Int current)
    {
        int nrOfDir = 1;

        int dirX = 0, dirY = 0;

        List<BWGridTile> neighborhoodInfo = new List<BWGridTile>();
        int[] dirXs = new int[4] { 0, nrOfDir, 0, -nrOfDir };
        int[] dirYs = new int[4] { -nrOfDir, 0, nrOfDir, 0 };

        for (int i = 0, l = dirXs.Length; i < l; i++)
        {
            int currX = current.x;
            int currZ = current.y;

            dirX = currX + dirXs[i];
            dirY = currZ + dirYs[i];

            if (InsideGrid(dirX, dirY))
            {
                var tileInfo = m_StaticData[dirX, dirY];
                if (tileInfo != null)
                {
                    if (IsState(tileInfo.state, TileState.Road))
                    {
                        neighborhoodInfo.Add(tileInfo);
                    }
                }
            }
        }

        return neighborhoodInfo.Count;
    }

    public void GetNeighbourLanesFromPos(Vector2 worldPos, ref RectInt rect)
    {
        Vector2Int pos = GetGridPos(worldPos);
        if (!InGrid(pos))
        {
            return;
        }

        GetNeighbourLanesFromPos(pos, ref rect);
    }

    /// <summary>
    /// For a non-road cell, scans right then left along its row and up then down its column until
    /// it meets road or reaches the last cell before the border, and writes the span, bounding
    /// cells included, into rect. Example: roads at x 2 and 7, start at x 4: the right scan stops
    /// at 7, the left at 2, giving x 2 and width 6. Road cells and cells outside the grid leave
    /// rect untouched.
    /// </summary>
    public void GetNeighbourLanesFromPos(Vector2Int gridPos, ref RectInt rect)
    {
        if (!InGrid(gridPos))
        {
            return;
        }

        if (IsState(m_StaticData[gridPos.x, gridPos.y].state, TileState.Road))
        {
            return;
        }

        BoogieWoogiePainting.NeighbourLanes neighbourLanes = new BoogieWoogiePainting.NeighbourLanes();
        bool done = false;
        int firstLeft = gridPos.x;
        int firstRight = gridPos.x;
        bool firstRun = true;
        while (!done)
        {
            if (firstRun)
            {
                firstRight++;
                if (firstRight >= GetWidth() - 1 ||
                    IsState(m_StaticData[firstRight, gridPos.y].state, TileState.Road) ||
                    IsState(m_StaticData[firstRight, gridPos.y].state, TileState.Road))
                {
                    // Clamps only when the start was already in the last column, where the first
                    // step lands one past it.
                    if (firstRight > GetWidth() - 1)
                    {
                        firstRight = GetWidth() - 1;
                    }

                    firstRun = false;
                }
            }
            else
            {
                firstLeft--;
                if (firstLeft <= 0 ||
                    IsState(m_StaticData[firstLeft, gridPos.y].state, TileState.Road) ||
                    IsState(m_StaticData[firstLeft, gridPos.y].state, TileState.Road))
                {
                    if (firstLeft < 0)
                    {
                        firstLeft = 0;
                    }

                    done = true;
                }
            }
        }

        neighbourLanes.XLeft = firstLeft;
        rect.x = firstLeft;
        rect.width = firstRight - firstLeft + 1;
        neighbourLanes.XRight = firstRight;

        done = false;
        int firstTop = gridPos.y;
        int firstDown = gridPos.y;
        firstRun = true;
        while (!done)
        {
            if (firstRun)
            {
                firstTop++;
                if (firstTop >= GetHeight() - 1 ||
                    IsState(m_StaticData[gridPos.x, firstTop].state, TileState.Road) ||
                    IsState(m_StaticData[gridPos.x, firstTop].state, TileState.Road))
                {
                    if (firstTop > GetHeight() - 1)
                    {
                        firstTop = GetHeight() - 1;
                    }

                    firstRun = false;
                }
            }
            else
            {
                firstDown--;
                if (firstDown <= 0 ||
                    IsState(m_StaticData[gridPos.x, firstDown].state, TileState.Road) ||
                    IsState(m_StaticData[gridPos.x, firstDown].state, TileState.Road))
                {
                    if (firstDown < 0)
                    {
                        firstDown = 0;
                    }

                    done = true;
                }
            }
        }

        neighbourLanes.YTop = firstTop;
        neighbourLanes.YDown = firstDown;
        rect.y = firstDown;
        rect.height = firstTop - firstDown + 1;


        Debug.Log("Clicked: x: " + rect.x + ", y: " + rect.y + ", Width: " + rect.width + ", Height: " + rect.height);
    }

    /// <summary>
    /// Only the candidate matters: it must lie in the grid and lack NonWalkable on ActiveData, so
    /// tails and marked end cells stop later walks.
    /// </summary>
    public bool CellIsReachable(Vector2Int cell, Vector2Int nextCellCandidate)
    {
        if (!InGrid(nextCellCandidate))
        {
            return false;
        }

        if (IsState(GetState(nextCellCandidate.x, nextCellCandidate.y), TileState.NonWalkable))
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Index into the sorted empty rectangles; GenerateSquares reads entries 0 and 1, so at least
    /// two must exist before squares are generated.
    /// </summary>
    public RectInt GetLargestNonLaneArea(int areaIndex)
    {
        return m_Rects[areaIndex];
    }

    /// <summary>
    /// Strips both flood flags from every cell, leaving all other bits.
    /// </summary>
    private void ClearFloodStates()
    {
        int height = GetHeight();
        int width = GetWidth();
        for (int h = 0; h < height; h++)
        {
            for (int w = 0; w < width; w++)
            {
                UnsetState(ref m_StaticData[w, h].state, TileState.INTERNAL_FLOOD_CLOSED | TileState.INTERNAL_FLOOD_OPEN);
            }
        }
    }


    /// <summary>
    /// Reads ActiveData, unlike IsUsedCrossing and IsVictory, which read the static grid.
    /// </summary>
    public int GetState(int x, int y)
    {
        return (int)GetActiveState(x, y);
    }

    public TileState GetState(Vector2Int cell)
    {
        return (TileState)GetState(cell.x, cell.y);
    }

    public TileState GetState(int index)
    {
        var cell = GetCellFromIndex(index);
        return (TileState)GetState(cell.x, cell.y);
    }

    /// <summary>
    /// Flips every listed crossing on ActiveData through Crossing.FlipState: clockwise,
    /// counter-clockwise, tunnels, then bounce blocks, whose pass also pairs cells left without a
    /// destination.
    /// </summary>
    public void FlipCrossingsLogically()
    {
        foreach (var cell in _csCrossings)
        {
            FlipCrossing(cell);
        }

        foreach (var cell in _ccsCrossings)
        {
            FlipCrossing(cell);
        }

        FlipTunnels();

        FlipBumps();
    }


    /// <summary>
    /// Makes sure that when the game isn't planning to solve the puzzle beforehand, that bounceblocks can connect side-by-side
    /// </summary>
    private void FlipBumps()
    {
        foreach (var cell in _bumpCrossings)
        {
            FlipCrossing(cell);
        }

        // After the flip, cells that pass the isTunnel test but have no destination are paired in
        // ascending index order, first with second and third with fourth. Example: indices 5, 17,
        // 30 and 44 give 5 with 17 and 30 with 44. An odd count logs an error and pairs none.
        var priorityCells = new List<int>();
        for (int i = 0, l = ActiveData.m_NrOfCells; i < l; i++)
        {
            var data = ActiveData[i];
            int state = data.state;
            bool isTunnel = IsState(128, state);
            if (isTunnel && data.destinationIndex == -1)
            {
                priorityCells.Add(i);
            }
        }

        if (priorityCells.Count % 2 != 0)
        {
            Debug.LogError(
                "[Aigrid::FlipCrossingsLogically] Should have event amount of tunnelGOs at this point. Probably didn't start with even amount of Bounce-blocks");
            return;
        }

        for (int i = 0; i < priorityCells.Count; i += 2)
        {
            var cell1 = GetActiveDataTile(GetCellFromIndex(priorityCells[i]));
            cell1.destinationIndex = priorityCells[i + 1];
            var cell2 = GetActiveDataTile(GetCellFromIndex(priorityCells[i + 1]));
            cell2.destinationIndex = priorityCells[i];
        }
    }

    private void FlipTunnels()
    {
        foreach (var cell in _tunnelStartCrossings)
        {
            FlipCrossing(cell);
        }

        foreach (var cell in _tunnelEndCrossings)
        {
            FlipCrossing(cell);
        }
    }

    /// <summary>
    /// Keeps the state bits outside mask 440, swaps the obstacle bits for their flipped form, and
    /// writes the result to ActiveData through SetState.
    /// </summary>
    private void FlipCrossing(Vector2Int cell)
    {
        var state = GetState(cell);
        var blockState = state & TileState.ObstacleTileMask;
        var removeFromState = state & ~(TileState)440;
        var flippedBlockState = Crossing.FlipState(blockState);
        SetActiveState(cell, flippedBlockState | removeFromState);
    }

    public bool IsVictory(Vector2Int cell)
    {
        return IsVictory(cell.x, cell.y);
    }

    /// <summary>
    /// Reads the static grid, so victories present only on another grid do not count.
    /// </summary>
    public bool IsVictory(int x, int y)
    {
        if (!InsideGrid(x, y))
        {
            return false;
        }

        return IsState(m_StaticData[x, y].state, TileState.Victory);
    }

    /// <summary>
    /// Any road cell can become a victory, including cells already holding a crossing; each pick is
    /// removed so none repeats. Indices are built as y * width + x and decoded with
    /// GetCellFromIndex, so the two must agree.
    /// </summary>
    public void GenerateVictories(BwDetails details)
    {
        List<int> possibleCrossingIndices = new List<int>();
        int width = GetWidth();
        int height = GetHeight();
        for (int x = 0; x < width; x++)
        {
            for (int y = 0; y < height; y++)
            {
                if (IsState(StaticData[x, y].state, TileState.Road))
                {
                    possibleCrossingIndices.Add(y * width + x);
                }
            }
        }

        int numberOfVictories = details.nrOfVictories;
        for (int crossIndex = 0; crossIndex < numberOfVictories && possibleCrossingIndices.Count > 0; crossIndex++)
        {
            int random = Random.Range(0, possibleCrossingIndices.Count);
            Vector2Int crossingPos = GetCellFromIndex(possibleCrossingIndices[random]);
            SetStaticData(crossingPos.x, crossingPos.y, TileState.Victory | TileState.UsedCrossing);
            _victoryCrossings.Add(crossingPos);

            possibleCrossingIndices.RemoveAt(random);
        }
    }

    /// <summary>
    /// Gives another model this model's targets and marks BoogieTarget on its static grid; both
    /// grids must use the same indexing. Walk marks such as NonWalkable are not copied.
    /// </summary>
    public void CopyTargetsTo(BWPaintingModel copyTo)
    {
        copyTo.TargetsData = new List<int>(TargetsData);
        copyTo.TargetsEntrances = new List<int>(TargetsEntrances);
        for (int i = 0; i < copyTo.TargetsData.Count; i++)
        {
            Vector2Int cell = copyTo.GetCellFromIndex(copyTo.TargetsData[i]);
            copyTo.SetStaticData(cell, TileState.BoogieTarget);
        }
    }

    /// <summary>
    /// Paints between min and max squares, max included. Each square seeds on a random backdrop
    /// cell, grows up then down within a budget of 3 to 5 cells along the seed's column, then right
    /// then left along its row within a budget set by the height; growth stops at road, used
    /// crossings or the border. The first time finding a seed takes 50 or more tries, no more
    /// squares are made.
    /// </summary>
    public void GenerateSquares(Vector2Int nrOfSquaresMinMax)
    {
        int numberOfSquares = Random.Range(nrOfSquaresMinMax.x, nrOfSquaresMinMax.y + 1);
        for (int i = 0; i < numberOfSquares; i++)
        {
            int tries = 0;
            Vector2Int pos = default;
            bool generatedSquare = false;
            var lane1 = GetLargestNonLaneArea(0);
            var lane2 = GetLargestNonLaneArea(1);

            do
            {
                pos.x = Random.Range(0, GetWidth());
                pos.y = Random.Range(0, GetHeight());
                tries++;
            } while ((IsNotState(StaticData[pos.x, pos.y].state, TileState.Backdrop) || generatedSquare) &&
                tries < 100);


            if (tries >= 50)
            {
                break;
            }

            // Trace with budget 4 from y 5 and road at y 8: yTop goes to 6 and 7, the step to 8 is
            // blocked and undone, and the remaining 2 steps take yDown to 4 and 3, so the square
            // spans rows 3 to 7 and heightDiff is 5.
            int yExtraMaxOffset = Random.Range(3, 6);
            bool found = false;
            int yDown = pos.y;
            int yTop = yDown;

            bool up = true;

            while (!found && yExtraMaxOffset > 0)
            {
                if (up)
                {
                    yTop++;
                    yExtraMaxOffset--;
                    if (yTop == GetHeight() || IsState(StaticData[pos.x, yTop].state, TileState.Road | TileState.UsedCrossing))
                    {
                        up = false;
                        yTop--;
                        yExtraMaxOffset++;
                    }
                }
                else
                {
                    yDown--;
                    yExtraMaxOffset--;
                    if (yDown == -1 || IsState(StaticData[pos.x, yDown].state, TileState.Road | TileState.UsedCrossing))
                    {
                        yDown++;
                        yExtraMaxOffset++;
                        found = true;
                    }
                }
            }

            int heightDiff = yTop - yDown + 1;
            int xExtraMaxOffset;
            // Width budget: 2 to 4 for a one-row square, otherwise from heightDiff / 2 - 2 up to
            // heightDiff / 2 + 1. Example: heightDiff 5 gives 0 to 3, and 0 leaves the square one
            // column wide.
            if (heightDiff == 1)
            {
                xExtraMaxOffset = Random.Range(2, 5);
            }
            else
            {
                xExtraMaxOffset = Random.Range(heightDiff / 2 - 2, heightDiff / 2 + 2);
            }

            found = false;
            int xLeft = pos.x;
            int xRight = xLeft;
            bool right = true;

            while (!found && xExtraMaxOffset > 0)
            {
                if (right)
                {
                    xRight++;
                    xExtraMaxOffset--;
                    if (xRight == GetWidth() || IsState(StaticData[xRight, pos.y].state, TileState.Road | TileState.UsedCrossing))
                    {
                        right = false;
                        xRight--;
                        xExtraMaxOffset++;
                    }
                }
                else
                {
                    xLeft--;
                    xExtraMaxOffset--;
                    if (xLeft == -1 || IsState(StaticData[xLeft, pos.y].state, TileState.Road | TileState.UsedCrossing))
                    {
                        xLeft++;
                        xExtraMaxOffset++;
                        found = true;
                    }
                }
            }

            // The recorded size is xRight - xLeft by yTop - yDown, while GenerateSquare paints the
            // inclusive range, one cell more each way.
            _squares.Add(new RectInt(xLeft, yDown, xRight - xLeft, yTop - yDown));
            GenerateSquare(yTop, yDown, xLeft, xRight, heightDiff);
        }
    }

    /// <summary>
    /// Fills the whole inclusive rectangle with one weighted outer colour, then an inner block
    /// inset one column on each side, from below the top by a random offset down to two rows above
    /// the bottom. Example: rows 2 to 7 give heightDiff 6 and offset 1 or 2, so the inner block
    /// covers rows 5 and 4, or row 4 alone; small squares may get no inner block.
    /// </summary>
    private void GenerateSquare(int yTop, int yBottom, int xLeft, int xRight, int heightDiff)
    {
        TileState outerBorderColor = BWGridTile.GetRandomWeightedTileState(MonoSingleton<BoogieWoogieManager>.instance.outerSquareTileStates);
        for (int y = yTop; y >= yBottom; y--)
        {
            for (int x = xLeft; x <= xRight; x++)
            {
                SetState(ref StaticData[x, y].state, outerBorderColor);
            }
        }

        int offset = 1;
        int innerHeigtOffset = Random.Range(heightDiff / 3 - 1, heightDiff / 3 + 1);
        TileState innerSquareColor = BWGridTile.GetRandomWeightedTileState(MonoSingleton<BoogieWoogieManager>.instance.innerSquareTileStates);

        for (int y = yTop - 1 - innerHeigtOffset; y >= yBottom + 2; y--)
        {
            for (int x = xLeft + offset; x <= xRight - offset; x++)
            {
                SetState(ref StaticData[x, y].state, innerSquareColor);
            }
        }
    }

    /// <summary>
    /// Replays each target's entrance in the order targets were made, on a fresh simulation copy,
    /// so earlier tails block later walks as they did during generation. Targets already marked
    /// FilledTarget are skipped; any other walk must end exactly on its target or the check fails
    /// at once. ActiveData is set back to static before returning.
    /// </summary>
    public bool CanPuzzleBeSolved()
    {
        bool canBeSolved = true;
        CopyGridDataFromTo(m_StaticData, m_SimulationData);
        ActiveData = m_SimulationData;
        for (int i = 0; i < TargetsEntrances.Count; i++)
        {
            var cell = GetCellFromIndex(TargetsData[i]);
            if (!IsState(GetState(cell), TileState.FilledTarget))
            {
                int entranceIndex = TargetsEntrances[i];
                var target = ExecuteEntrance(entranceIndex);
                if (target != GetCellFromIndex(TargetsData[i]))
                {
                    canBeSolved = false;
                    break;
                }
                else
                {
                    // Re-adds BoogieTarget to the end cell on the simulation grid after the walk's
                    // end mark.
                    SetActiveState(cell, TileState.BoogieTarget);
                }
            }
        }

        ActiveData = m_StaticData;
        return canBeSolved;
    }

    /// <summary>
    /// Takes one Evaluate step from the entrance on the static grid and reports whether it moved;
    /// it also leaves ActiveData on the static grid.
    /// </summary>
    public bool IsEntranceOpen(int entranceIndex)
    {
        ActiveData = m_StaticData;
        var cell = _entrances[entranceIndex];
        var direction = BWDirectionHelpers.GetEntranceDirection(ref cell, this);
        int crossingsEncountered = 0;

        var nextCell = Evaluate(cell, ref direction, ref crossingsEncountered);
        
        if (nextCell.x == 0 && nextCell.y == 0)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// World position on the grid's frame for an entrance: the entrance cell's centre moved toward
    /// the walk direction by half a cell minus half the manager's frameThickness. Example: cell
    /// width 2, frame 0.4 and direction Right add 0.8 to x. Any other direction returns the zero
    /// vector, and z is always 0.
    /// </summary>
    public Vector3 GetWorldPosEntrance(int entranceIndex)
    {
        Vector3 pos = Vector3.zero;
        var cell = _entrances[entranceIndex];
        var direction = BWDirectionHelpers.GetEntranceDirection(ref cell, this);
        var offset = Vector2.one;
        switch (direction)
        {
            case Direction.Left:
                pos = GetWorldPos(cell.x, cell.y) - new Vector2(m_Desc.MCellSize.x * 0.5f - MonoSingleton<BoogieWoogieManager>.instance.frameThickness * 0.5f, 0);
                break;
            case Direction.Right:
                pos = GetWorldPos(cell.x, cell.y) + new Vector2(m_Desc.MCellSize.x * 0.5f - MonoSingleton<BoogieWoogieManager>.instance.frameThickness * 0.5f, 0);
                break;
            case Direction.Up:
                pos = GetWorldPos(cell.x, cell.y) + new Vector2(0, m_Desc.MCellSize.y * 0.5f - MonoSingleton<BoogieWoogieManager>.instance.frameThickness * 0.5f);
                break;
            case Direction.Down:
                pos = GetWorldPos(cell.x, cell.y) - new Vector2(0, m_Desc.MCellSize.y * 0.5f - MonoSingleton<BoogieWoogieManager>.instance.frameThickness * 0.5f);
                break;
        }

        return pos;
    }

    /// <summary>
    /// Compares tiles pairwise with BWGridTile.Equals and stops at the first difference.
    /// </summary>
    public bool StaticDataEqualsRuntimeData()
    {
        for (int i = 0, l = m_StaticData.m_NrOfCells; i < l; i++)
        {
            if (!StaticData[i].Equals(RuntimeData[i]))
            {
                return false;
            }
        }

        return true;
    }
}
