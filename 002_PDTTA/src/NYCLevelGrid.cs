/*
 * Builds and queries the tile grid of one level. Create takes its size and placement from an
 * NYCGridDetails, allocates the tile data, the visual and the A* solver, and must run before any
 * other member. Cells are addressed either by (x, y) or by a flat index that GetCellCoord splits
 * into x = index % Cols and y = index / Cols, and world positions place cell centres on a grid
 * centred on Pos. Tile state is a bit-flag set changed through SetState and UnsetState. The
 * private Flood walks neighbours with pluggable AiFlood finders, marks tiles with the
 * INTERNAL_FLOOD flags and relies on ClearFloodStates afterwards. Walls are stored per tile and
 * set on both sides by AddWalls and RemoveWalls, while the public lane, crossing and entrance/exit
 * lists feed pathfinding and exit-lane locking.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using BrilaNex.Core;
using BrilaNex.Core.Singleton;
using UnityEngine;
using Debug = UnityEngine.Debug;
using Random = UnityEngine.Random;

public class NYCLevelGrid : IEnumerable, IAIGrid
{
    public enum FloodDirection
    {
        Right = 0,
        Up = 1,
        Left = 2,
        Down = 3,
    }

    /// <summary>
    /// Level settings. Fields marked [NonSerialized] are not stored by Unity serialization, so the
    /// position, size, cell size, seed and Cols must be set in code before Create reads them.
    /// </summary>
    [Serializable]
    public class NYCGridDetails
    {
        public NYCCameraManager.CameraState CameraState;

        [NonSerialized] public Vector3 Pos;

        [NonSerialized] public float CellWidth;

        [NonSerialized] public float CellHeight;

        [NonSerialized] public int Seed;

        public int SeedOverwrite = -1;

        public List<CommandSO> PostLevelEvents = new List<CommandSO>();

        /// <summary>
        /// Unlike Rows, Cols is not serialized, so it keeps its default of 30 until code assigns
        /// it.
        /// </summary>
        [NonSerialized] public int Cols = 30;

        public int Rows = 30;

        [NonSerialized] public float WorldWidth = 5f;

        [NonSerialized] public float WorldHeight = 5f;
        public float ColumnPercentage = 0.3f;
        public float RowPercentage = 0.3f;
        public float FigurativeColumnPercentage = 0.5f;
        public float FigurativeRowPercentage = 0.5f;
        
        public float FigurativeRedColumnPercentage = 0.3f;
        public float FigurativeRedRowPercentage = 0.3f;
        
        public float FigurativeBlueColumnPercentage = 0.3f;
        public float FigurativeBlueRowPercentage = 0.3f;
        
        public float FigurativeBlackColumnPercentage = 0.3f;
        public float FigurativeBlackRowPercentage = 0.3f;
        
        public float FigurativeBlackOvergrownColumnPercentage;
        public float FigurativeBlackOvergrownRowPercentage;
        public float FigurativeOverlapPercentage = 0.5f;

        public bool IsRaining;
        public bool IsNight;
        public List<NYCity.CarScenario> CarScenarios;
        public List<LaneBuildingScenario> LaneBuildingScenarios;

        /// <summary>
        /// Copies the serialized settings into destination. The runtime-only fields (Pos, Cols,
        /// cell and world sizes, Seed) and PostLevelEvents are not copied, and the two scenario
        /// lists are shared by reference rather than duplicated.
        /// </summary>
        public void CopyTo(NYCGridDetails destination)
        {
            destination.SeedOverwrite = SeedOverwrite;
            destination.CameraState = CameraState;
            destination.Rows = Rows;
            destination.ColumnPercentage = ColumnPercentage;
            destination.RowPercentage = RowPercentage;
            destination.FigurativeColumnPercentage = FigurativeColumnPercentage;
            destination.FigurativeRowPercentage = FigurativeRowPercentage;
            destination.FigurativeRedColumnPercentage = FigurativeRedColumnPercentage;
            destination.FigurativeRedRowPercentage = FigurativeRedRowPercentage;
            destination.FigurativeBlueColumnPercentage = FigurativeBlueColumnPercentage;
            destination.FigurativeBlueRowPercentage = FigurativeBlueRowPercentage;
            destination.FigurativeBlackColumnPercentage = FigurativeBlackColumnPercentage;
            destination.FigurativeBlackRowPercentage = FigurativeBlackRowPercentage;
            destination.FigurativeBlackOvergrownColumnPercentage = FigurativeBlackOvergrownColumnPercentage;
            destination.FigurativeBlackOvergrownRowPercentage = FigurativeBlackOvergrownRowPercentage;

            destination.FigurativeOverlapPercentage = FigurativeOverlapPercentage;
           
            destination.IsRaining = IsRaining;
            destination.IsNight = IsNight;
            destination.CarScenarios = CarScenarios;
            destination.LaneBuildingScenarios = LaneBuildingScenarios;
        }

        /// <summary>
        /// Painting and FullScreenStatic2D count as static cameras and the four follow and 3D
        /// states as following; any other state logs an error and falls through to false.
        /// </summary>
        public bool IsFollowCam()
        {
            switch (CameraState)
            {
                case NYCCameraManager.CameraState.Painting:
                case NYCCameraManager.CameraState.FullScreenStatic2D:
                    return false;

                case NYCCameraManager.CameraState.FullScreenFollow2D:
                case NYCCameraManager.CameraState.Tilted25D:
                case NYCCameraManager.CameraState.ThirdPerson:
                case NYCCameraManager.CameraState.FPS:
                    return true;

                default:
                    Debug.LogError($"[NYCCameraManager::IsFollowCam] Implement cameratype {CameraState} in switch-case");
                    break;
            }

            return false;
        }
    }

    /// <summary>
    /// Non-generic enumerator over the flat tile array. It starts before the first cell, and each
    /// MoveNext advances one index until m_NrOfCells is reached.
    /// </summary>
    private class MyEnumerator : IEnumerator
    {
        public AiGridData<NYCTile> _gridData;

        int position = -1;

        public MyEnumerator(AiGridData<NYCTile> list)
        {
            _gridData = list;
            position = -1;
        }

        IEnumerator getEnumerator()
        {
            return this;
        }

        public bool MoveNext()
        {
            position++;
            return position < _gridData.m_NrOfCells;
        }

        public void Reset()
        {
            position = -1;
        }

        public object Current
        {
            get
            {
                // If the tile data throws IndexOutOfRangeException for the current position, it is
                // rethrown as the InvalidOperationException that IEnumerator callers expect.
                try
                {
                    return _gridData[position];
                }
                catch (IndexOutOfRangeException)
                {
                    throw new InvalidOperationException();
                }
            }
        }
    }

    /// <summary>
    /// Flat store of all Cols * Rows tiles, allocated in Create; every tile accessor, the flood and
    /// the path search read it.
    /// </summary>
    private AiGridData<NYCTile> _gridData;
    public List<Vector2Int> Crossings => _crossings;

    public NYCGridDetails GridDetails => _gridDetails;
    public List<NYCWord> CurrentWords => _currentWords;

    private NYCGridDetails _gridDetails;
    /// <summary>
    /// Seed tiles that an AiFlood fills in Init. Flood clears it at the start of each call, so only
    /// one flood can use it at a time.
    /// </summary>
    private List<AiFloodTile> _startTiles = new List<AiFloodTile>();
    List<GameObject> _letterGOs = new List<GameObject>();

    private NYCGridVisual _gridVisual;
    public GameObject Visual => _gridVisual?.gameObject;
    public NYCGridVisual VisualComponent => _gridVisual;

    public Vector3 Pos { get; private set; }

    public int Cols { get; private set; }
    public int Rows { get; private set; }
    public float CellWidth { get; private set; }
    public float CellHeight { get; private set; }
    public float WorldWidth { get; private set; }
    public float WorldHeight { get; private set; }
    public int Seed { get; set; }
    
    /// <summary>
    /// Offset from Pos to the grid's minimum corner: minus half the world width and height, which
    /// centres the grid on Pos.
    /// </summary>
    private Vector2 _localOrigin;
    
    private ManhattanAStarSolver<NYCTile, System.Object> _pathFinder;
    private List<Vector2Int> _crossings = new List<Vector2Int>();
    public List<Vector2Int> EntranceExitPairs = new List<Vector2Int>();

    public List<NYCTile> DeadEnds = new List<NYCTile>();
    public Stack<NYCTile> Stack = new Stack<NYCTile>();

    public List<NYCTile> ExitLane { get; set; } = new List<NYCTile>();
    public List<NYCTile> EnterLane { get; set; } = new List<NYCTile>();

    private List<NYCTile> _floodResults = new List<NYCTile>();
    private List<RectInt> _rects = new List<RectInt>();

    /// <summary>
    /// Vertical lanes hold x values and horizontal lanes hold y values. InsideMainRect treats the
    /// first and last entries as bounds, and CacheEnterAndExitLane compares against the last
    /// vertical one.
    /// </summary>
    public List<int> HorizontalWalkableLanes = new List<int>();
    public List<int> VerticalWalkableLanes = new List<int>();

    private List<NYCWord> _currentWords = new List<NYCWord>();

    public List<int> FigurativeColumnsRed = new List<int>();
    public List<int> FigurativeColumnsBlue = new List<int>();
    public List<int> FigurativeColumnsBlack = new List<int>();
    
    public List<int> FigurativeRowsRed = new List<int>();
    public List<int> FigurativeRowsBlue = new List<int>();
    public List<int> FigurativeRowsBlack = new List<int>();

    private List<NYCTile> _walkableTiles;
    public List<NYCTile> WalkableTiles => _walkableTiles;

    /// <summary>
    /// Copies the details' size and placement, builds the tile data, hands the grid to the visual,
    /// moves the visual to Pos and builds the A* solver over the same tile data.
    /// </summary>
    public void Create(NYCGridDetails details, NYCGridVisual visual)
    {
        _gridDetails = details;
        Cols = details.Cols;
        Rows = details.Rows;
        CellWidth = details.CellWidth;
        CellHeight = details.CellHeight;
        WorldWidth = details.WorldWidth;
        WorldHeight = details.WorldHeight;
        Pos = details.Pos;
        Seed = details.Seed;

        // Example: WorldWidth 5 and WorldHeight 5 give an origin of (-2.5, -2.5), so with
        // CellWidth 0.5, cell x = 0 is centred at -2.25 relative to Pos.
        _localOrigin = new Vector2(-details.WorldWidth * .5f, -details.WorldHeight * .5f);

        Func<int, NYCTile> createGridCellItem = x => new NYCTile(x);
        _gridData = new AiGridData<NYCTile>(Cols, Rows, createGridCellItem);
        _gridVisual = visual;
        _gridVisual.Create(this);
        _gridVisual.gameObject.transform.position = Pos;

        _pathFinder = new ManhattanAStarSolver<NYCTile, System.Object>(_gridData);
    }

    /// <summary>
    /// Returns null when the search returns null; otherwise it returns the path's tiles as a new
    /// list.
    /// </summary>
    public List<NYCTile> FindPath(Vector2Int start, Vector2Int end)
    {
        return _pathFinder.Search(start, end)?.ToList();
    }

    public List<NYCTile> FindPath(int startIndex, int endIndex)
    {
        var start = GetCellCoord(startIndex);
        var end = GetCellCoord(endIndex);
        return FindPath(start, end);
    }

    public Vector2 GetWorldPos(int index)
    {
        var cellCoord = GetCellCoord(index);
        return GetWorldPos(cellCoord.x, cellCoord.y);
    }

    /// <summary>
    /// Example: with Cols = 30, index 65 gives j = 5 and i = (65 - 5) / 30 = 2, so the result is
    /// (5, 2).
    /// </summary>
    public Vector2Int GetCellCoord(int index)
    {
        var j = index % Cols;
        var i = (index - j) / Cols;
        return new Vector2Int(j, i);
    }

    public Vector2 GetWorldPos(Vector2Int cellCoord)
    {
        return GetWorldPos(cellCoord.x, cellCoord.y);
    }

    /// <summary>
    /// Centre of cell (x, y) in world space. With Pos.x = 0, origin -2.5 and CellWidth 0.5, x = 3
    /// gives -2.5 + 3.5 * 0.5 = -0.75.
    /// </summary>
    public Vector2 GetWorldPos(int x, int y)
    {
        return new Vector2()
        {
            x = Pos.x + _localOrigin.x + (x + 0.5f) * CellWidth,
            y = Pos.y + _localOrigin.y + (y + 0.5f) * CellHeight
        };
    }

    /// <summary>
    /// Gives the same centre as GetWorldPos but relative to Pos, leaving out the grid's world
    /// position.
    /// </summary>
    public Vector2 GetLocalPos(int x, int y)
    {
        return new Vector2()
        {
            x = _localOrigin.x + (x + 0.5f) * CellWidth, 
            y = _localOrigin.y + (y + 0.5f) * CellHeight
        };
    }
    
    public int GetIndex(Vector2Int cellCoord)
    {
        return _gridData.GetIndex(cellCoord.x, cellCoord.y);
    }

    public int GetIndex(int x, int y)
    {
        return _gridData.GetIndex(x, y);
    }

    public int GetIndexNoAssert(int x, int y)
    {
        return _gridData.GetIndexNoAssert(x, y);
    }

    public void RedrawCell(int index, bool animated = false)
    {
        var cellCoord = GetCellCoord(index);
        RedrawCell(cellCoord.x, cellCoord.y, animated);
    }

    public void RedrawCell(int i, int j, bool animated = false)
    {
        _gridVisual.RedrawCell(i, j, animated);
    }

    /// <summary>
    /// Assigns None outright, so every flag on every tile is dropped, including NonWalkable and the
    /// flood markers.
    /// </summary>
    public void ClearColor()
    {
        for (var i = 0; i < Cols; i++)
        {
            for (var j = 0; j < Rows; j++)
            {
                _gridData[i, j].state = NYCTileState.None;
            }
        }
    }

    public NYCTile GetTile(Vector2Int tile)
    {
        return _gridData[tile.x, tile.y];
    }

    public NYCTile GetTile(int gridIndex)
    {
        return _gridData[gridIndex];
    }

    public void SetTile(Vector2Int tile, NYCTile value)
    {
        _gridData[tile.x, tile.y] = value;
    }

    public void SetTile(int gridIndex, NYCTile value)
    {
        _gridData[gridIndex] = value;
    }

    /// <summary>
    /// The indexers forward to GetTile and SetTile, so this[x] takes a flat index and this[x, y]
    /// takes a cell coordinate.
    /// </summary>
    public NYCTile this[int x]
    {
        get => GetTile(x);
        set => SetTile(x, value);
    }

    public NYCTile this[int x, int y]
    {
        get => GetTile(new Vector2Int(x, y));
        set => SetTile(new Vector2Int(x, y), value);
    }

    /// <summary>
    /// Checks a flat index against the total cell count; the (x, y) overload checks each axis
    /// instead.
    /// </summary>
    public bool InsideGrid(int gridIndex)
    {
        return gridIndex >= 0 && gridIndex < _gridData.m_NrOfCells;
    }

    public bool InsideGrid(int x, int y)
    {
        return x >= 0 && y >= 0 && x < Cols && y < Rows;
    }

    public NYCTileState GetInternalStateInt(int x, int y)
    {
        return _gridData[x, y].state;
    }

    /// <summary>
    /// SetState ORs bits in and UnsetState masks them out, both through ref so a tile's state field
    /// is changed in place.
    /// </summary>
    public static void SetState(ref NYCTileState originalState, NYCTileState stateToSet)
    {
        originalState = originalState | stateToSet;
    }

    public static void UnsetState(ref NYCTileState originalState, NYCTileState stateToSet)
    {
        originalState &= ~stateToSet;
    }

    /// <summary>
    /// True when any of the given bits is set. IsState(s, CLOSED | OPEN) holds if either flood flag
    /// is present, and IsNotState is its exact negation.
    /// </summary>
    public static bool IsState(NYCTileState originalState, NYCTileState stateToSet)
    {
        return (originalState & stateToSet) != 0; 
    }

    public static bool IsNotState(NYCTileState originalState, NYCTileState stateToSet)
    {
        return (originalState & stateToSet) == 0; 
    }

    public int GetColumnIndex(int gridIndex)
    {
        return _gridData.GetColumnIndex(gridIndex);
    }

    public int GetRowIndex(int gridIndex)
    {
        return _gridData.GetRowIndex(gridIndex);
    }

    /// <summary>
    /// Removes the given flags from every tile and then redraws the whole visual; the instance
    /// SetState below sets flags without redrawing.
    /// </summary>
    public void ClearState(NYCTileState state)
    {
        for (var i = 0; i < Cols; i++)
        {
            for (var j = 0; j < Rows; j++)
            {
                UnsetState(ref _gridData[i, j].state, state);
            }
        }
        
        VisualComponent.RedrawCompletely();
    }

    public void SetState(NYCTileState state)
    {
        for (var i = 0; i < Cols; i++)
        {
            for (var j = 0; j < Rows; j++)
            {
                SetState(ref _gridData[i, j].state, state);
            }
        }
    }

    /// <summary>
    /// Resets every tile and marks it NonWalkable, returns pooled visual objects, and empties the
    /// rects and the six figurative column and row lists.
    /// </summary>
    public void Clear()
    {
        for (var i = 0; i < Cols; i++)
        {
            for (var j = 0; j < Rows; j++)
            {
                _gridData[i, j].Clear();
                SetState(ref _gridData[i, j].state, NYCTileState.NonWalkable);
            }
        }
                     
        _gridVisual.ReturnPoolObjects();

        _rects.Clear();

        FigurativeColumnsRed.Clear();
        FigurativeColumnsBlue.Clear();
        FigurativeColumnsBlack.Clear();
        FigurativeRowsRed.Clear();
        FigurativeRowsBlue.Clear();
        FigurativeRowsBlack.Clear();
    }

    /// <summary>
    /// Floods from startPos, respecting walls, with a finder for tiles that have fewer than two
    /// walls. Returns the finder's last tile when Flood reports success, else null.
    /// </summary>
    public NYCTile FindNextCrossing(Vector2Int startPos)
    {
        var crossingFinder = new FindTileWithLessThanTwoWalls();
        crossingFinder.Set(startPos);
        var result = Flood(crossingFinder, true);

        NYCTile tile = null;
        if (result)
        {
            var lastTile = crossingFinder.GetLastTile();
            tile = _gridData[lastTile];
        }
        // Flood flags stay on tiles after Flood returns, so they are cleared on both outcomes
        // before the next flood.
        ClearFloodStates();
        return tile;
    }

    /// <summary>
    /// Collects non-walkable rectangles by starting a flood from every cell. Past
    /// BlackBackgroundStartIndex a right-side finder is used and all its rects are kept; otherwise
    /// only the rects whose x equals the start column of the widest rect survive.
    /// </summary>
    public void CaculateRectsBetweenLanes(int levelIndex, NYCityLevelData nyCityLevelData)
    {
        var gridWidth = GetWidth();
        var gridHeight = GetHeight();

        _rects.Clear();

        if (levelIndex > nyCityLevelData.BlackBackgroundStartIndex)
        {
            var newFinder = new FindNonWalkableRectsRightSide();
            for (var i = 0; i < gridWidth; i++)
            {
                for (var j = 0; j < gridHeight; j++)
                {
                    // Flood flags are not cleared between start cells, so a cell already covered
                    // by an earlier flood is skipped as a start tile and the same area is not
                    // flooded twice.
                    newFinder.Set(new Vector2Int(i, j));
                    var result = Flood(newFinder, false);

                    if (result)
                    {
                        _rects.Add(newFinder.GetRect());
                    }
                }
            }
        }
        else
        {
            var newFinder = new FindNonWalkableRects();

            //Min value, just to be safe.
            var maxWidth = int.MinValue;
            var posOfMaxWidth = -1;

            for (var i = 0; i < gridWidth; i++)
            {
                for (var j = 0; j < gridHeight; j++)
                {
                    newFinder.Set(new Vector2Int(i, j));
                    var result = Flood(newFinder, false);

                    if (result)
                    {
                        _rects.Add(newFinder.GetRect());

                        // The strict comparison keeps the first widest rect found on ties, and
                        // columns are scanned left to right.
                        if (newFinder.GetWidth() > maxWidth)
                        {
                            maxWidth = newFinder.GetWidth();
                            posOfMaxWidth = newFinder.GetStartPos().x;
                        }
                    }
                }
            }

            // Example: if posOfMaxWidth is 2, rects with x = 2, 10 and 2 leave the two rects at x
            // = 2.
            for (var i = 0; i < _rects.Count; i++)
            {
                if (_rects[i].x != posOfMaxWidth)
                {
                    _rects.RemoveAt(i);
                    // Stepping back after RemoveAt makes sure the next element, which shifted into
                    // slot i, still gets checked.
                    i--;
                }
            }
        }

        ClearFloodStates();
    }

    public IEnumerator GetEnumerator()
    {
        return new MyEnumerator(_gridData);
    }

    public int GetState(int tileX, int tileY)
    {
        return (int)_gridData[tileX, tileY].state;
    }

    public IAITile GetTile(int x, int y)
    {
        return _gridData[x, y];
    }

    public int GetWidth()
    {
        return Cols;
    }

    public int GetHeight()
    {
        return Rows;
    }
    
    private const int Step = 1;
    /// <summary>
    /// Neighbour offsets by direction index: 0 is (0, -1), 1 is (+1, 0), 2 is (0, +1) and 3 is (-1,
    /// 0). Tile walls use the same indices, so walls[i] blocks the step by these offsets.
    /// </summary>
    private readonly int[] directionX = { 0, Step, 0, -Step };
    private readonly int[] directionY = { -Step, 0, Step, 0 };
    private const int DirectionCount = 4;

    /// <summary>
    /// Depth-first flood driven by an AiFlood. The finder supplies start tiles, judges each reached
    /// tile as valid, invalid or done, and Finalize gives the result. Tiles are marked
    /// INTERNAL_FLOOD_OPEN or CLOSED so none is judged twice, and callers must run ClearFloodStates
    /// afterwards.
    /// </summary>
    private bool Flood(AiFlood flood, bool checkWalls)
    {
        _startTiles.Clear();
        _floodResults.Clear();
        
        flood.Init(_startTiles, this);

        var openList = new Stack<AiFloodTile>();

        for (var i = 0; i < _startTiles.Count; i++)
        {
            var tile = _startTiles[i];

            if (!InsideGrid(tile.x, tile.y))
            {
                continue;
            }

            if (IsState(_gridData[tile.x, tile.y].state, NYCTileState.INTERNAL_FLOOD_CLOSED | NYCTileState.INTERNAL_FLOOD_OPEN))
            {
                continue;
            }
            
            var result = flood.CheckTile(tile, this);
            switch (result)
            {
                case MITEVEX.FloodState.FLOOD_VALID_TILE:
                    openList.Push(tile);
                    SetState(ref _gridData[tile.x, tile.y].state, NYCTileState.INTERNAL_FLOOD_OPEN);
                    break;

                case MITEVEX.FloodState.FLOOD_INVALID_TILE:
                    SetState(ref _gridData[tile.x, tile.y].state, NYCTileState.INTERNAL_FLOOD_CLOSED);
                    break;

                // The finder can end the search at once; Finalize then runs with the flags still
                // set, and the caller must clear them.
                case MITEVEX.FloodState.FLOOD_DONE:
                    return flood.Finalize(this);
            }
        }

        while (openList.Count != 0)
        {
            var curTile = openList.Pop();
            // A tile is closed when popped, so later neighbours see it as visited.
            SetState(ref _gridData[curTile.x, curTile.y].state, NYCTileState.INTERNAL_FLOOD_CLOSED);

            for (var i = 0; i < DirectionCount; i++)
            {
                var x = curTile.x + directionX[i];
                var y = curTile.y + directionY[i];

                if (!InsideGrid(x, y))
                {
                    continue;
                }

                if (IsState(_gridData[x, y].state, NYCTileState.INTERNAL_FLOOD_CLOSED | NYCTileState.INTERNAL_FLOOD_OPEN))
                {
                    continue;
                }

                // With checkWalls, a wall on the current tile's side i blocks the move; the
                // neighbour's own wall is not consulted.
                if (checkWalls && _gridData[curTile.x, curTile.y].walls[i])
                {
                    continue;
                }

                var tile = new AiFloodTile(x, y);
                
                var result = flood.CheckTile(tile, this);
                switch (result)
                {
                    case MITEVEX.FloodState.FLOOD_VALID_TILE:
                        openList.Push(tile);
                        SetState(ref _gridData[x, y].state, NYCTileState.INTERNAL_FLOOD_OPEN);
                        break;

                    case MITEVEX.FloodState.FLOOD_INVALID_TILE:
                        SetState(ref _gridData[x, y].state, NYCTileState.INTERNAL_FLOOD_CLOSED);
                        break;

                    case MITEVEX.FloodState.FLOOD_DONE:
                        return flood.Finalize(this);
                }
            }
        }

        return flood.Finalize(this);
    }

    /// <summary>
    /// Removes both flood flags from every tile and leaves the other state bits untouched.
    /// </summary>
    private void ClearFloodStates()
    {
        for (var i = 0; i < Cols; i++)
        {
            for (var j = 0; j < Rows; j++)
            {
                UnsetState(ref _gridData[i, j].state, NYCTileState.INTERNAL_FLOOD_CLOSED | NYCTileState.INTERNAL_FLOOD_OPEN);
            }
        }
    }

    /// <summary>
    /// True only when both tiles carry the facing wall. Example: a at (4, 2) and b at (3, 2) give
    /// diffX = 1, so a.walls[3] and b.walls[1] must both be set. When neither axis differs by
    /// exactly one, the result is false.
    /// </summary>
    public bool IsWallBetween(NYCTile a, NYCTile b)
    {
        var aCoord = GetCellCoord(a.gridIndex);
        var bCoord = GetCellCoord(b.gridIndex);

        var diffX = aCoord.x - bCoord.x;
        if (diffX == 1)
        {
            return a.walls[3] && a.walls[3] == b.walls[1];
        }

        if (diffX == -1)
        {
            return a.walls[1] && a.walls[1] == b.walls[3];
        }

        var diffY = aCoord.y - bCoord.y;
        if (diffY == 1)
        {
            return a.walls[0] && a.walls[0] == b.walls[2];
        }

        if (diffY == -1)
        {
            return a.walls[2] && a.walls[2] == b.walls[0];
        }

        return false;
    }

    /// <summary>
    /// With the default thickness 1 and Rows = 30, only rows 0 and 29 count as edge. x is ignored
    /// here, as y is in the left/right variant.
    /// </summary>
    public bool OnTopBottomEdgeOfGrid(int x, int y, int edgeThickness = 1)
    {
        return y < edgeThickness || y >= Rows - edgeThickness;
    }

    public bool OnLeftRightEdgeOfGrid(int x, int y, int edgeThickness = 1)
    {
        return x < edgeThickness || x >= Cols - edgeThickness;
    }

    public bool OnEdgeOfGrid(int x, int y)
    {
        var thickness = 1;
        return x < thickness || y < thickness || x >= Cols - thickness || y >= Rows - thickness;
    }

    public Vector2Int GetGapDirectionFor3WalledTile(int i, int j)
    {
        return _gridData[i, j].GetGapDirectionFor3WalledTile(this);
    }

    public RectInt GetLargestNonLaneArea(int areaIndex)
    {
        return _rects[areaIndex];
    }

    /// <summary>
    /// Returns the neighbour through wall index wallIndex, scaled by NYCLevelGenerator.Step, or
    /// null when that cell lies outside the grid.
    /// </summary>
    public NYCTile GetNeighbour(int i, int j, int wallIndex)
    {
        var deltaX = NYCLevelGenerator.Step * directionX[wallIndex];
        var deltaY = NYCLevelGenerator.Step * directionY[wallIndex];
        var x = i + deltaX;
        var y = j + deltaY;
        if (InsideGrid(x, y))
        {
            return _gridData[x, y];
        }

        return null;
    }

    public void ClearWords()
    {
        _currentWords.DestroyGameObjectsAndClear();
    }

    public void AddWord(NYCWord wordBh)
    {
        _currentWords.Add(wordBh);
    }

    public Vector2 GetWorldPosNoBoundaries(int x, int y)
    {
        return GetWorldPos(x, y);
    }

    /// <summary>
    /// Marks every intersection of a same-colour figurative row and column as Crossing and records
    /// it; for example, 2 red rows and 3 red columns add 6 crossings. _crossings is appended to,
    /// not cleared, so repeated calls add the coordinates again.
    /// </summary>
    public void SetupCrossings()
    {
        foreach (var rowY in FigurativeRowsRed)
        {
            foreach (var colX in FigurativeColumnsRed)
            {
                SetState(ref this[colX, rowY].state, NYCTileState.Crossing);

                _crossings.Add(new Vector2Int(colX, rowY));
            }
        }
        
        foreach (var rowY in FigurativeRowsBlue)
        {
            foreach (var colX in FigurativeColumnsBlue)
            {
                SetState(ref this[colX, rowY].state, NYCTileState.Crossing);

                _crossings.Add(new Vector2Int(colX, rowY));
            }
        }
        
        foreach (var rowY in FigurativeRowsBlack)
        {
            foreach (var colX in FigurativeColumnsBlack)
            {
                SetState(ref this[colX, rowY].state, NYCTileState.Crossing);

                _crossings.Add(new Vector2Int(colX, rowY));
            }
        }
    }

    /// <summary>
    /// Turns every exit-lane tile non-walkable and drops its WalkableLane flag, then walls off the
    /// last lane tile from the cell at index - 1, which is its left neighbour when x &gt; 0.
    /// Requires a non-empty ExitLane.
    /// </summary>
    public void LockExitLane()
    {
        for (var k = 0; k < ExitLane.Count; k++)
        {
            var exitTile = ExitLane[k];
            exitTile.state = exitTile.state | NYCTileState.NonWalkable;
            exitTile.state = exitTile.state & ~NYCTileState.WalkableLane;
        }
        AddWalls(ExitLane[ExitLane.Count - 1], GetTile(ExitLane[ExitLane.Count - 1].gridIndex - 1));
    }
    
    /// <summary>
    /// Reopens the exit lane one tile per UnlockExitLaneTileDuration seconds, in ExitLane order,
    /// redrawing each tile with animation. The wall added by LockExitLane is removed only after the
    /// last tile.
    /// </summary>
    public IEnumerator UnlockExitLaneCoroutine()
    {
        for (var k = 0; k < ExitLane.Count; k++)
        {
            var exitTile = ExitLane[k];
            yield return new WaitForSeconds(NYCVisualSetupData.Instance.UnlockExitLaneTileDuration);
            exitTile.MakeWalkable();
            var cellCoord = GetCellCoord(exitTile.gridIndex);
            RedrawCell(cellCoord.x, cellCoord.y, true);
        }
        RemoveWalls(ExitLane[ExitLane.Count - 1], GetTile(ExitLane[ExitLane.Count - 1].gridIndex - 1));
    }

    /// <summary>
    /// True when (i, j) lies between the first and last vertical lane columns and between the first
    /// and last horizontal lane rows, inclusive; an empty lane list leaves that axis unbounded.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public bool InsideMainRect(int i, int j)
    {
        //FindWalkableLanes should always have 2 lanes in each direction, but safety check is done 
        //after x hours of debugging in Ghent, because lanes can be different everywhere.
        return (VerticalWalkableLanes.Count == 0 || (i >= VerticalWalkableLanes[0] && i <= VerticalWalkableLanes[VerticalWalkableLanes.Count - 1])) &&
               (HorizontalWalkableLanes.Count == 0 || (j >= HorizontalWalkableLanes[0] && j <= HorizontalWalkableLanes[HorizontalWalkableLanes.Count - 1]));
    }

    /// <summary>
    /// Clears the shared wall on both tiles, so IsWallBetween and walled floods see the same
    /// opening from either side. Tiles not one apart on an axis leave that axis's walls unchanged.
    /// </summary>
    public void RemoveWalls(NYCTile a, NYCTile b)
    {
        var aCoord = GetCellCoord(a.gridIndex);
        var bCoord = GetCellCoord(b.gridIndex);

        var diffX = aCoord.x - bCoord.x;
        if (diffX == 1)
        {
            a.walls[3] = false;
            b.walls[1] = false;
        }
        else if (diffX == -1)
        {
            a.walls[1] = false;
            b.walls[3] = false;
        }

        var diffY = aCoord.y - bCoord.y;
        if (diffY == 1)
        {
            a.walls[0] = false;
            b.walls[2] = false;
        }
        else if (diffY == -1)
        {
            a.walls[2] = false;
            b.walls[0] = false;
        }
    }
    
    /// <summary>
    /// Mirror of RemoveWalls that sets the facing wall on both tiles. Example: a at (3, 2) and b at
    /// (3, 1) give diffY = 1, which sets a.walls[0] and b.walls[2].
    /// </summary>
    public void AddWalls(NYCTile a, NYCTile b)
    {
        var aCoord = GetCellCoord(a.gridIndex);
        var bCoord = GetCellCoord(b.gridIndex);

        var diffX = aCoord.x - bCoord.x;
        if (diffX == 1)
        {
            a.walls[3] = true;
            b.walls[1] = true;
        }
        else if (diffX == -1)
        {
            a.walls[1] = true;
            b.walls[3] = true;
        }

        var diffY = aCoord.y - bCoord.y;
        if (diffY == 1)
        {
            a.walls[0] = true;
            b.walls[2] = true;
        }
        else if (diffY == -1)
        {
            a.walls[2] = true;
            b.walls[0] = true;
        }
    }

    /// <summary>
    /// For a tile with exactly three walls, adds a wall toward the neighbour in direction
    /// wallIndices[0], as returned by GetWallCount, and returns true. Any other wall count leaves
    /// the tile unchanged and returns false.
    /// </summary>
    public bool ConvertTileFrom3To4Walls(NYCTile tile, int i, int j)
    {
        var (wallCount, wallIndices) = tile.GetWallCount();
        if (wallCount == 3)
        {
            var wallIndex = wallIndices[0];
            var neighbourTile = this[i + NYCLevelGenerator.Step * directionX[wallIndex], j + NYCLevelGenerator.Step * directionY[wallIndex]];
            AddWalls(tile, neighbourTile);
            
            return true;
        }

        return false;
    }

    /// <summary>
    /// EntranceExitPairs stores the entrance index in x and the exit index in y. With no pairs, an
    /// error is logged and -1 is returned.
    /// </summary>
    public int GetEntrance(int i)
    {
        if (EntranceExitPairs.Count == 0)
        {
            Debug.LogError("[NYCGameManager::GetEntranceExitPair] No entrance/exit pair for grid??");
            return -1;
        }
        
        return EntranceExitPairs[i].x;
    }
    
    public Vector2Int GetEntranceCoord(int i)
    {
         return GetCellCoord(GetEntrance(i));
    }

    public int GetExit(int i)
    {
        if (EntranceExitPairs.Count == 0)
        {
            Debug.LogError("[NYCGameManager::GetEntranceExitPair] No entrance/exit pair for grid??");
            return -1;
        }

        return EntranceExitPairs[i].y;
    }

    public Vector2Int GetExitCoord(int i)
    {
        return GetCellCoord(GetExit(i));
    }

    #region NYCContentToolNewYork functions
    
    /// <summary>
    /// Sorts by descending y, so rects higher in the grid come first.
    /// </summary>
    public void SortRectsTopDown()
    {
        _rects.Sort((a,b) =>
        {
            return b.y.CompareTo(a.y);
        });
    }
    public int GetRectCountOnRightSide()
    {
        var rightSideRects = 0;
        for (var i = 0; i < _rects.Count; i++)
        {
            var rect = _rects[i];
            var rectAlignment = GetAlignmentRect(rect);
            switch (rectAlignment)
            {
                case RectAlignment.TopRight:
                case RectAlignment.MiddleRight:
                case RectAlignment.BottomRight:
                    rightSideRects++;
                    break;
            }
        }

        return rightSideRects;
    }

    public int GetRectCount()
    {
        return _rects.Count;
    }

    public enum RectAlignment
    {
        TopRight,
        Top,
        TopLeft,
        MiddleRight,
        Middle,
        MiddleLeft,
        BottomRight,
        Bottom,
        BottomLeft,
    }
    
    /// <summary>
    /// Classifies a rect by which grid borders it touches. Right is tested before left, so a rect
    /// spanning the full width counts as a right-side alignment.
    /// </summary>
    public RectAlignment GetAlignmentRect(RectInt area)
    {
        // RectInt.max is exclusive: in a 30-wide grid, a rect at x = 25 with width 5 has max.x =
        // 30 and counts as touching the right edge.
        if (area.max.x >= GetWidth())
        {
            if (area.max.y >= GetHeight())
            {
                return RectAlignment.TopRight;
            }
            else if (area.min.y <= 0)
            {
                return RectAlignment.BottomRight;
            }
            else
            {
                return RectAlignment.MiddleRight;
            }
        }

        if (area.min.x <= 0)
        {
            if (area.max.y >= GetHeight())
            {
                return RectAlignment.TopLeft;
            }
            else if (area.min.y <= 0)
            {
                return RectAlignment.BottomLeft;
            }
            else
            {
                return RectAlignment.MiddleLeft;
            }
        }

        if (area.max.y >= GetHeight())
        {
            return RectAlignment.Top;
        }

        if (area.min.y <= 0)
        {
            return RectAlignment.Bottom;
        }

        return RectAlignment.Middle;
    }

    public List<RectInt> GetRects()
    {
        return _rects;
    }

    /// <summary>
    /// Path from the first entrance to the first exit, or null when the A* search finds none.
    /// </summary>
    public List<NYCTile> GetSolutionPath()
    {
        return FindPath(GetEntrance(0), GetExit(0));
    }

    /// <summary>
    /// Replaces WalkableTiles with every tile the finder collects from the first entrance through
    /// open walls; if Flood reports failure, the list stays empty.
    /// </summary>
    public void FloodToFindAllWalkableTiles()
    {
        var watch = new Stopwatch();
        watch.Start();
        
        _walkableTiles = new List<NYCTile>();
        var newFinder = new FindWalkableTiles();
        newFinder.Set(GetCellCoord(GetEntrance(0)));
        var result = Flood(newFinder, true);
        if (result)
        {
            var walkableTiles = newFinder.GetWalkableTiles();
            for (var i = 0; i < walkableTiles.Count; i++)
            {
                _walkableTiles.Add(GetTile(walkableTiles[i]));
            }
        }

        ClearFloodStates();
        
        watch.Stop();
    }

    /// <summary>
    /// Fills EnterLane with the first three tiles of the solution path, and ExitLane with tiles
    /// right of the last vertical lane, walked back from the exit. Does nothing when no path
    /// exists, and needs at least three path tiles and a non-empty VerticalWalkableLanes.
    /// </summary>
    public void CacheEnterAndExitLane()
    {
        var solutionPath = GetSolutionPath();
        if (solutionPath == null)
        {
            return;
        }

        EnterLane.Add(solutionPath[0]);
        EnterLane.Add(solutionPath[1]);
        EnterLane.Add(solutionPath[2]);
        
        // The exit tile itself is dropped, so ExitLane starts at the tile just before it and runs
        // back toward the entrance.
        solutionPath.RemoveAt(solutionPath.Count - 1);
        for (var i = solutionPath.Count - 1; i >= 0; i--)
        {
            var coord = GetCellCoord(solutionPath[i].gridIndex);
            if (coord.x > VerticalWalkableLanes[VerticalWalkableLanes.Count - 1])
            {
                var (wallCount,hor) = solutionPath[i].GetWallCount();
                // Collection stops at the first tile right of the lane without exactly two walls;
                // tiles at or left of the last vertical lane are skipped without stopping.
                if (wallCount != 2)
                {
                    break;
                }
                ExitLane.Add(solutionPath[i]);
            }
        }
    }

    #endregion
}
