/*
 * Builds one level of a city grid at a time and places each new level to the right of the ones
 * before it. A level index is turned into grid details from authored data or an extrapolated row
 * count. A seeded random state then drives entrance and exit placement, figurative lane picks, an
 * optional backtracking path walk, wall conversion and word setup. Generated grids and their
 * visuals are stored per index in the shared runtime lists. _gridDetails, _columnsToKeep and
 * _rowsToKeep are overwritten for every level, so their contents are valid only for the level that
 * was generated last.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BrilaNex.Core;
using UnityAtoms.BaseAtoms;
using UnityEngine;
using UnityEngine.Serialization;

public class NYCLevelGenerator : MonoBehaviour
{
    /// <summary>
    /// Base row count used only when no authored levels exist at all.
    /// </summary>
    [SerializeField] private int _startRows = 7;
    [SerializeField] private NYCLevelsRuntimeData _levelsRuntimeData;
    [FormerlySerializedAs("_levelData")] [SerializeField]
    private NYCityLevelData _levelGenerationData;

    [SerializeField] private GlobalGameSettings _globalGameSettings;

    [SerializeField] private NYCGameProgressionData _gameProgressionData;

    [FormerlySerializedAs("_poemWords")] [SerializeField]
    private NYCWordsAsset _poemWordPool;
    private List<NYCWordData> _poemWordsRuntime;
    private List<NYCPoemPhrase> _poemPhrasesRuntime;

    [FormerlySerializedAs("_colsIncrement")] [SerializeField]
    private int _rowsIncrement;

    /// <summary>
    /// Shared details rewritten by FillGridDetails for each level. GenerateGrid reads it, and
    /// GetRowsForLevelIndex falls back to it for levels past the authored ones.
    /// </summary>
    [SerializeField] private NYCLevelGrid.NYCGridDetails _gridDetails;

    [SerializeField] private bool _skipPathGeneration = true;

    [SerializeField] private bool _skipFigurativeLanes = true;

    [SerializeField] private int _debugStartLevel;

    [SerializeField] private Material _glueStrokeMaterial;
    [SerializeField] private NYCTileStateToColorMapSO tileColors;

    [SerializeField] private bool _animated = false;

    [SerializeField] private List<WeightedNYCTileState> _figurativeLaneTypes;

    [SerializeField] private int _simulationLoopsPerFrame = 10;
    [SerializeField] private float _timeBetweenSimulationFrames = 0.5f;
    [SerializeField] private float _cellWorldSize = 1.0f;
    [SerializeField] private GameObject _gridVisualPrefab;

    /// <summary>
    /// Grid distance of one move in CheckNeighbors.
    /// </summary>
    public static int Step { get; } = 1;
    /// <summary>
    /// Candidate lanes filled by SetupFigutariveRowsAndColumns and later read by CheckNeighbors, so
    /// the figurative setup must run before the path walk.
    /// </summary>
    private readonly List<int> _columnsToKeep = new List<int>();
    private readonly List<int> _rowsToKeep = new List<int>();

    private NYCWord _currentWordBh;
    private int _currentCharIndex;
    [SerializeField] private GameObject _wordPrefab;
    private int _seed;
    private GameObject _player;
    [SerializeField] private UnityAtoms.BaseAtoms.IntEvent OnRequestRestartLevel;
    [SerializeField] private float _wordZPos;
    [SerializeField] private GameObject _laneBuilderPrefab;
    [SerializeField] private GameObject _laneBuilderBuildingBlockPrefab;
    [SerializeField] private NYCity.CarScenario _debugScenario;

    /// <summary>
    /// Empties LevelModels, so the next CreateLevel call generates any index again.
    /// </summary>
    public void Reset()
    {
        _levelsRuntimeData.LevelModels.Clear();
    }

    private void RefillPoemWords()
    {
    }

    /// <summary>
    /// Regenerates the level even if a grid for this index is already stored.
    /// </summary>
    public void ForceCreateLevel(int levelIndex)
    {
        StartCoroutine(CreateLevelAsync(levelIndex, true));
    }

    public void CreateLevel(int levelIndex)
    {
        StartCoroutine(CreateLevelAsync(levelIndex));
    }

    /// <summary>
    /// Fills the grid details, then seeds Unity's global random state with GameSeed + levelIndex,
    /// or with SeedOverwrite when it is not -1. Every later Random call depends on this seed, so
    /// the same index and seed always rebuild the same layout.
    /// </summary>
    private IEnumerator CreateLevelAsync(int levelIndex, bool force = false)
    {
        FillGridDetails(levelIndex);

        _seed = _gameProgressionData.GameSeed + levelIndex;
        if (_gridDetails.SeedOverwrite != -1)
        {
            _seed = _gridDetails.SeedOverwrite;
        }

        Random.InitState(_seed);

        // Without force, a stored slot is regenerated only when it is null. An index beyond the
        // list, or a forced call, always generates.
        if (!force && _levelsRuntimeData.LevelModels.Count > levelIndex)
        {
            if (_levelsRuntimeData.LevelModels[levelIndex] == null)
            {
                yield return StartCoroutine(GenerateAndDrawLevel(levelIndex));
            }
        }
        else
        {
            yield return StartCoroutine(GenerateAndDrawLevel(levelIndex));
        }
    }

    /// <summary>
    /// The order of steps matters. ChooseEntranceAndExit must run before the figurative setup,
    /// which reads the entrance and exit rows. The figurative setup must run before
    /// GenerateWalkablePath, which reads the kept lane lists.
    /// </summary>
    private IEnumerator GenerateAndDrawLevel(int levelIndex)
    {
        NYCLevelGrid grid = GenerateGrid(levelIndex);
        ChooseEntranceAndExit(grid, levelIndex);
        SetupFigutariveRowsAndColumns(grid);
        grid.SetupCrossings();
        
        if (!_skipPathGeneration)
        {
            GenerateWalkablePath(grid);
        }

        // With animated false the coroutine contains no yield, so it runs to completion inside
        // this call before the flood fill.
        ConvertEdgeTilesWith3WallsTo4Walls(false, grid);
        grid.FloodToFindAllWalkableTiles();
        grid.CaculateRectsBetweenLanes(levelIndex, _levelGenerationData);
        
        // Only levels that the generation data marks as having words get their enter and exit
        // lanes cached, their words set up and their exit lane locked.
        if (_levelGenerationData.LevelHasWords(levelIndex))
        {
            grid.CacheEnterAndExitLane();
            grid.VisualComponent.SetupWords(grid, levelIndex);
            grid.LockExitLane();
        }

        grid.VisualComponent.StartTraffic();
        yield return null;
    }

    /// <summary>
    /// Levels from CentralParkLevelLevelIndexStart up to, but not including, the End index become
    /// Central Park entirely. The End level itself gets only its left part.
    /// </summary>
    private void SetupCentralPark(int levelIndex, NYCLevelGrid grid)
    {
        if (IsCentralParkLevel(levelIndex))
        {
            grid.SetState(NYCTileState.CentralPark);
        }
        else if (IsLastCentralParkLevel(levelIndex))
        {
            var width = grid.Cols;
            // The <= test also fills the three-quarter column, e.g. 11 columns give columns 0 to 8.
            var threeQuarterWidth = (int) (width * 0.75f);
            var height = grid.Rows;
            for (var j = 0; j < width; j++)
            {
                if (j <= threeQuarterWidth)
                {
                    for (var i = 0; i < height; i++)
                    {
                        grid[j, i].SetState(NYCTileState.CentralPark);
                    }
                }
            }
        }
    }

    private bool IsLastCentralParkLevel(int levelIndex)
    {
        return levelIndex == _levelGenerationData.CentralParkLevelLevelIndexEnd;
    }

    private bool IsCentralParkLevel(int levelIndex)
    {
        return levelIndex >= _levelGenerationData.CentralParkLevelLevelIndexStart &&
               levelIndex < _levelGenerationData.CentralParkLevelLevelIndexEnd;
    }

    /// <summary>
    /// Builds a one-unit-wide quad as tall as the next level's rows. It is placed just right of
    /// this grid: half the grid's world width plus half the quad's width from grid.Pos.
    /// </summary>
    private void GenerateGlueStroke(int levelIndex, NYCLevelGrid grid)
    {
        var rowsForLevel = GetRowsForLevelIndex(levelIndex+1);
        var gridHeight = rowsForLevel * _cellWorldSize;
        var gridWidth = 1;
        var gridPos = grid.Pos + Vector3.right * (grid.WorldWidth * 0.5f + gridWidth * 0.5f);

        var vertexCount = 4;
        var indexCount = 6;
        var mesh = new Mesh();
        var vertices = new Vector3[vertexCount];
        var indices = new int[indexCount];
        var normals = new Vector3[vertexCount];
        var uvs = new Vector2[vertexCount];
        var colors = new Color[vertexCount];

        MeshHelpers.FillQuad(gridWidth, gridHeight, true, Vector3.zero, ref vertices, 0, ref indices, 0, ref uvs, 0, ref normals, 0);
        mesh.vertices = vertices;
        mesh.SetTriangles(indices, 0);
        mesh.normals = normals;
        mesh.uv = uvs;

        // All four vertex colours take the Water colour when the map has one. Otherwise they keep
        // the default Color, which is transparent black.
        var color = NYCTileState.Water;
        if (tileColors.Value.ContainsKey(color))
        {
            var c = tileColors.Value[color].Value;
            colors[0] = c;
            colors[1] = c;
            colors[2] = c;
            colors[3] = c;
        }
        mesh.colors = colors;
        
        GameObject glueStrokeGO = new GameObject("GlueStroke");
        var meshFilter = glueStrokeGO.GetOrAddComponent<MeshFilter>();
        meshFilter.mesh = mesh;

        var meshRend = glueStrokeGO.GetOrAddComponent<MeshRenderer>();
        meshRend.materials = new[] {_glueStrokeMaterial};
        glueStrokeGO.transform.position = gridPos;
    }

    /// <summary>
    /// Sets rows, columns, world size, position and seed for one level. Authored levels copy their
    /// stored details first.
    /// </summary>
    private void FillGridDetails(int levelIndex)
    {
        // Past the authored levels each level has two rows more than the one before, counted
        // from the last authored level.
        if (_levelGenerationData.levels.Count <= levelIndex)
        {
            // Example: with 10 authored levels whose last one has 15 rows, level 12 gets 15 + 2 *
            // 3 = 21 rows. With no authored levels, lastIndex is -1, so level 0 gets _startRows +
            // 2.
            var lastIndex = _levelGenerationData.levels.Count - 1;
            var baseRows = lastIndex >= 0 ? _levelGenerationData.levels[lastIndex].Rows : _startRows;
            _gridDetails.Rows = baseRows + 2 * (levelIndex - lastIndex);
        }
        else
        {
            _levelGenerationData.levels[levelIndex].CopyTo(_gridDetails);
        }
        
        // Row counts are kept odd, so floor(rows / 2) is the exact middle row that
        // ChooseEntranceAndExit uses.
        if(_gridDetails.Rows % 2 == 0)
            _gridDetails.Rows++;
        
        _gridDetails.CellWidth = _cellWorldSize;
        _gridDetails.CellHeight = _gridDetails.CellWidth;
        
        if (NYCCameraManager.IsFullScreenCamera(_gridDetails.CameraState))
        {
            _gridDetails.WorldHeight = _gridDetails.Rows * _cellWorldSize;
            // Full-screen levels size their width from the camera aspect and then snap it to whole
            // odd columns. Example: 9 rows at aspect 1.5 gives a width of 13.5, rounded up to 14
            // and then to 15 columns, for a world width of 15. Other camera states get a square
            // grid.
            _gridDetails.WorldWidth = _gridDetails.WorldHeight * Camera.main.aspect;
            _gridDetails.Cols = CalculateCols();
            _gridDetails.WorldWidth = _gridDetails.CellWidth * _gridDetails.Cols;
        }
        else
        {
            _gridDetails.WorldHeight = _gridDetails.Rows * _cellWorldSize;
            _gridDetails.WorldWidth = _gridDetails.WorldHeight;
            _gridDetails.Cols = _gridDetails.Rows;
        }
        
        _gridDetails.Pos = CalculateGridPos(levelIndex);
        _gridDetails.Seed = _seed;
    }

    /// <summary>
    /// Rounds the world width up to whole cells and makes the result odd.
    /// </summary>
    private int CalculateCols()
    {
        var value = Mathf.CeilToInt(_gridDetails.WorldWidth / _gridDetails.CellWidth);
        if (value % 2 == 0)
            value++;
        return value;
    }

    /// <summary>
    /// Used by CalculateGridPos to find earlier levels' widths without generating them.
    /// </summary>
    private int GetColsForLevelIndex(int levelIndex)
    {
        // Repeats FillGridDetails for any level from its row count and camera state; the cell size
        // cancels out, so only rows, camera state and aspect matter.
        var rows = GetRowsForLevelIndex(levelIndex);
        if (rows % 2 == 0)
            rows++;
        // Levels past the authored ones use the camera state currently held in _gridDetails.
        var cameraState = levelIndex < _levelGenerationData.levels.Count ? _levelGenerationData.levels[levelIndex].CameraState : _gridDetails.CameraState;
        if (!NYCCameraManager.IsFullScreenCamera(cameraState))
            return rows;
        var value = Mathf.CeilToInt(rows * _cellWorldSize * Camera.main.aspect / _cellWorldSize);
        if (value % 2 == 0)
            value++;
        return value;
    }
    
    /// <summary>
    /// Levels past the authored ones return the row count currently held in _gridDetails, not an
    /// extrapolated value.
    /// </summary>
    private int GetRowsForLevelIndex(int levelIndex)
    {
        if (levelIndex >= _levelGenerationData.levels.Count)
        { 
            return _gridDetails.Rows;
        }

        return _levelGenerationData.levels[levelIndex].Rows;
    }

    /// <summary>
    /// Lays levels out along +x. Level 0 sits at the origin. Each later level starts from half of
    /// level 0's columns, adds the full columns of every level in between, and then adds half of
    /// its own columns plus 1. Column counts are added directly as x offsets.
    /// </summary>
    private Vector3 CalculateGridPos(int levelIndex)
    {
        if (levelIndex == 0)
        {
            return Vector3.zero;
        }

        float gridX = 0;
        gridX += GetColsForLevelIndex(0) * 0.5f;
        for (var i = 1; i < levelIndex; i++)
        {
            gridX += GetColsForLevelIndex(i);
        }

        // Example: level 0 has 9 columns, level 1 has 11 and level 2 has 13. Level 2's x is 4.5 +
        // 11 + 6.5 + 1 = 23.
        gridX += GetColsForLevelIndex(levelIndex) * 0.5f + 1;
        
        return new Vector3(gridX, 0, 0);
    }
    
    public void ConvertTilesWith3WallsTo4Walls(bool animated)
    {
    }
    
    public void ConvertEdgeTilesWith3WallsTo4Walls(bool animated, NYCLevelGrid grid)
    {
        StartCoroutine(ConvertEdgeTilesWith3WallsTo4WallsCoroutine(animated, grid));
    }

    /// <summary>
    /// Sweeps every tile column by column, first forward and then in reverse. In both sweeps it
    /// skips the entrance, the exit and tiles inside the main rect, and it lets the grid decide
    /// whether each other tile converts.
    /// </summary>
    public IEnumerator ConvertEdgeTilesWith3WallsTo4WallsCoroutine(bool animated, NYCLevelGrid grid)
    {
        var cols = grid.Cols;
        var rows = grid.Rows;
        var entrance = grid.GetEntrance(0);
        var exit = grid.GetExit(0);
        
        for (int i = 0; i < cols; i++)
        {
            for (int j = 0; j < rows; j++)
            {
                var index = grid.GetIndexNoAssert(i, j);
                if(entrance == index || exit == index)
                    continue;
                
                if(grid.InsideMainRect(i, j))
                    continue;
                
                var tile = grid[i, j];
                bool converted = grid.ConvertTileFrom3To4Walls(tile, i, j);
                // In animated mode the visual is redrawn and the coroutine waits
                // _convert3to4duration after each tile that actually converted.
                if(converted && animated)
                {
                    grid.VisualComponent.RedrawCompletely();
                    yield return new WaitForSeconds(_convert3to4duration);
                }
            }
        }
        
        // Second sweep from the last column and last row back to 0,0, with the same skips as the
        // first.
        for (int i = cols-1; i >= 0; i--)
        {
            for (int j = rows-1; j >= 0; j--)
            {
                var index = grid.GetIndexNoAssert(i, j);
                if(entrance == index || exit == index)
                    continue;
                
                if(grid.InsideMainRect(i, j))
                    continue;
                
                var tile = grid[i, j];
                bool converted = grid.ConvertTileFrom3To4Walls(tile, i, j);
                if(converted && animated)
                {
                    grid.VisualComponent.RedrawCompletely();
                    yield return new WaitForSeconds(_convert3to4duration);
                }
            }
        }
    }

    /// <summary>
    /// Truncates the value. The next FillGridDetails call overwrites it.
    /// </summary>
    public void Debug_SetCols(float cols)
    {
        _gridDetails.Cols = (int) cols;
    }

    /// <summary>
    /// Puts the entrance in column 0 and the exit in the last column, both on the middle row. With
    /// 9 rows that is row 4.
    /// </summary>
    private void ChooseEntranceAndExit(NYCLevelGrid grid, int levelIndex)
    {
        var cols = grid.Cols;
        var rows = grid.Rows;

        var halfRows = Mathf.FloorToInt(rows * 0.5f);
        var entrance = new Vector2Int(0, halfRows);
        var exit = new Vector2Int(cols - 1, halfRows);
        
        // The exit tile becomes Goal for levels 0 to 38 and Goal_White for every later level.
        if (levelIndex <= 38) {
            NYCLevelGrid.SetState(ref grid[exit.x, exit.y].state, NYCTileState.Goal);
        } else {
            NYCLevelGrid.SetState(ref grid[exit.x, exit.y].state, NYCTileState.Goal_White);
        }

        // Leaves exactly one pair of flat indices. GetEntrance(0) and GetExit(0) read this pair
        // elsewhere.
        grid.EntranceExitPairs.Clear();
        grid.EntranceExitPairs.Add(new Vector2Int(grid.GetIndex(entrance), grid.GetIndex(exit)));
    }

    /// <summary>
    /// Depth-first walk with backtracking, starting at the entrance. Each step picks a random
    /// allowed neighbour, makes it walkable and removes the walls between the two tiles. When a
    /// tile has no allowed neighbour, the walk pops the stack. It ends when there is neither a
    /// choice nor a stacked tile.
    /// </summary>
    private void GenerateWalkablePath(NYCLevelGrid grid)
    {
        grid.DeadEnds.Clear();
        grid.HorizontalWalkableLanes.Clear();
        grid.VerticalWalkableLanes.Clear();
        grid.Stack.Clear();

        var startTile = grid.GetTile(grid.GetEntrance(0));
        startTile.MakeWalkable();
        
        var i = 0;
        do
        {
            NYCTile newCurrent = null;

            startTile.visited = true;
            (NYCTile nextTile, int nextTileChoices) = CheckNeighbors(startTile, grid);
            newCurrent = nextTile;
                
            if (newCurrent != null)
            {
                newCurrent.visited = true;
                // A figurative tile also gains the Bridge flag when a uniform roll is at most
                // FigurativeOverlapPercentage.
                if (newCurrent.IsFigurative()) {
                    if(Random.Range(0.0f, 1.0f) <= _gridDetails.FigurativeOverlapPercentage)
                        newCurrent.state |= NYCTileState.Bridge;
                }
                newCurrent.MakeWalkable();
                
                // Only tiles that still had more than one choice are pushed, so backtracking
                // returns only to branch points.
                if (nextTileChoices > 1)
                    grid.Stack.Push(startTile);
                

                grid.RemoveWalls(startTile, newCurrent);
                
                startTile = newCurrent;
            }else if (grid.Stack.Count > 0)
            {
                var xy = grid.GetCellCoord(startTile.gridIndex);
                // Is Dead end?
                if (!grid.OnTopBottomEdgeOfGrid(xy.x, xy.y, 2) && !grid.OnLeftRightEdgeOfGrid(xy.x, xy.y, 2))
                {
                    grid.DeadEnds.Add(startTile);    
                }
                startTile = grid.Stack.Pop();
            }
            else
            {
                startTile = null;
            }

            i++;
        } while (startTile != null);

        // The lane lists are filled in visiting order and sorted once at the end.
        grid.HorizontalWalkableLanes.Sort();
        grid.VerticalWalkableLanes.Sort();
    }

    /// <summary>
    /// Looks at the four neighbours up, right, down and left. A neighbour counts only if it is
    /// inside the grid, not null and not visited. A vertical move must also land on a column in
    /// _columnsToKeep, and a horizontal move on a row in _rowsToKeep. These lists hold every
    /// candidate lane, not just the ones turned figurative.
    /// </summary>
    private (NYCTile tile,  int count) CheckNeighbors(NYCTile current, NYCLevelGrid grid)
    {
        List<NYCTile> choices = new List<NYCTile>();
        var cols = new[] {0, Step, 0, -Step};
        var rows = new[] {-Step, 0, Step, 0};
        var numbOfNeighbors = cols.Length;

        var entrance = grid.GetEntrance(0);
        var exit = grid.GetExit(0);
        
        for (var direction = 0; direction < numbOfNeighbors; direction++)
        {
            var keep = false;
            var gridColumn = grid.GetColumnIndex(current.gridIndex);
            var gridRow = grid.GetRowIndex(current.gridIndex);
            
            var colOffset = gridColumn + cols[direction];
            var rowOffset = gridRow + rows[direction];
            
            if (grid.InsideGrid(colOffset, rowOffset))
            {
                var neighbor = grid[colOffset, rowOffset];
                if (neighbor != null && !neighbor.visited)
                {
                    var vertical = rows[direction] == Step || rows[direction] == -Step;
                    var horizontal = cols[direction] == Step || cols[direction] == -Step;
                
                    if (vertical && _columnsToKeep.Contains(colOffset))
                    {
                        keep = true;
                    }
                    else if (horizontal && _rowsToKeep.Contains(rowOffset))
                    {
                        keep = true;
                    }

                    if (keep)
                    {
                        // Kept neighbours on the top or bottom edge, or on the left or right edge
                        // other than the entrance and exit, are marked as non-walkable lanes at
                        // once, even though they are never chosen.
                        if (grid.OnTopBottomEdgeOfGrid(colOffset, rowOffset, 1))
                        {
                            neighbor.MakeNonWalkableLane();
                        }
                        else
                        {
                            var neighborIndex = grid.GetIndex(colOffset, rowOffset);
                            if (grid.OnLeftRightEdgeOfGrid(colOffset, rowOffset, 1) && entrance != neighborIndex && exit != neighborIndex)
                            {
                                neighbor.MakeNonWalkableLane();
                            }
                            else
                            {
                                // Each choice records its row or column in the walkable lane
                                // lists, without duplicates.
                                choices.Add(neighbor);
                                if (horizontal && !grid.HorizontalWalkableLanes.Contains(rowOffset))
                                {
                                    grid.HorizontalWalkableLanes.Add(rowOffset);
                                }
                                if (vertical && !grid.VerticalWalkableLanes.Contains(colOffset))
                                {
                                    grid.VerticalWalkableLanes.Add(colOffset);
                                }
                            }
                        }
                    }
                }
            }
        }

        if (choices.Count > 0)
        {
            // Returns the choice count along with the pick, so the caller can tell a branch point
            // from a corridor.
            return (choices.GetRandomValue(), choices.Count);
        }

        return (null, 0);
    }

    /// <summary>
    /// Editing values in the inspector asks for a restart: of the current level while playing,
    /// otherwise of the debug start level.
    /// </summary>
    private void OnValidate()
    {
        if (Application.isPlaying)
        {
            OnRequestRestartLevel?.Raise(_gameProgressionData.CurrentLevelIndex);
            return;
        }
        OnRequestRestartLevel?.Raise(_debugStartLevel);
    }
    
    /// <summary>
    /// Creates the grid from the current _gridDetails and a new visual named with the 1-based level
    /// number. It then stores both under levelIndex in the runtime lists.
    /// </summary>
    private NYCLevelGrid GenerateGrid(int levelIndex)
    {
        NYCLevelGrid grid = new NYCLevelGrid();

        GameObject visualGO = Instantiate(_gridVisualPrefab.gameObject);
        visualGO.gameObject.name = "Level " + (levelIndex + 1);
        var visualComponent = visualGO.GetComponent<NYCGridVisual>();
        grid.Create(_gridDetails, visualGO.GetComponent<NYCGridVisual>());
        grid.Clear();

        var levelModels = _levelsRuntimeData.LevelModels;
        var visualModels = _levelsRuntimeData.LevelViews;
        
        // A stored grid is replaced: its visual returns its pooled objects and is destroyed before
        // the slot is reused.
        if (levelModels.Count > levelIndex)
        {
            if (levelModels[levelIndex] != null)
            {
                levelModels[levelIndex] = null;
                
                var prevVisual = visualModels[levelIndex];
                prevVisual.ReturnPoolObjects();
                Destroy(prevVisual.gameObject);
                visualModels[levelIndex] = null;
            }
        }
        else
        {
            // Shorter lists are padded with nulls up to levelIndex, keeping models and views at
            // equal length.
            for (int i = levelModels.Count; i <= levelIndex; i++)
            {
                levelModels.Add(null);
                visualModels.Add(null);
            }
        }
        
        levelModels[levelIndex] = grid;
        visualModels[levelIndex] = visualComponent;

        return grid;
    }

    /// <summary>
    /// Chooses which columns and rows become figurative lanes and in which colour.
    /// </summary>
    private void SetupFigutariveRowsAndColumns(NYCLevelGrid grid)
    {
        var cols = grid.Cols;
        var rows = grid.Rows;
        
        _columnsToKeep.Clear();
        _rowsToKeep.Clear();

        // Candidate columns are odd, from 3 up to cols - 4. With 15 columns that gives 3, 5, 7, 9
        // and 11; a ColumnPercentage of 0.5 then picks floor(2.5) = 2 of them.
        var empty = 3;
        var maxLength = cols - empty;
        
        for (var i = 3; i < maxLength; i+=2)
        {
            _columnsToKeep.Add(i);
        }
        
        // The picked indices whose columns become lane candidates; the share is set by
        // ColumnPercentage.
        var pickedColumnIndices = _columnsToKeep.GetRandomUniqueIndices(Mathf.FloorToInt(_columnsToKeep.Count * _gridDetails.ColumnPercentage));
        
        var columnsToKeep = new List<int>();
        for (var i = 0; i < pickedColumnIndices.Length; i++)
        {
            columnsToKeep.Add(_columnsToKeep[pickedColumnIndices[i]]);
        }
        
        // Borders culling
        columnsToKeep.Add(1);
        columnsToKeep.Add(cols - 2);
        
        // Colour counts are rounded up. Example: 4 kept columns with a red share of 0.5 and a
        // figurative share of 0.5 give ceil(1.0) = 1 red column.
        var numberOfRedColumns = Mathf.CeilToInt(_gridDetails.FigurativeRedColumnPercentage * _gridDetails.FigurativeColumnPercentage * columnsToKeep.Count);
        var numberOfBlueColumns = Mathf.CeilToInt(_gridDetails.FigurativeBlueColumnPercentage * _gridDetails.FigurativeColumnPercentage * columnsToKeep.Count);
        var numberOfBlackColumns = Mathf.CeilToInt(_gridDetails.FigurativeBlackColumnPercentage * _gridDetails.FigurativeColumnPercentage * columnsToKeep.Count);

        // Overgrown counts are taken from red and blue only. They are applied to the first red
        // columns and then to blue ones, on top of their colour, so black columns are never
        // overgrown.
        var overgrownCols = Mathf.CeilToInt(_gridDetails.FigurativeBlackOvergrownColumnPercentage * (numberOfRedColumns + numberOfBlueColumns));
        
        // All colours draw from the same columnsToKeep list, so each column gets at most one
        // colour, and each loop stops early once the list is empty.
        for (int i = 0; i < numberOfRedColumns && columnsToKeep.Count != 0; i++)
        {
            var randomRedColumn = columnsToKeep.GetRandomValueAndRemove();
            grid.FigurativeColumnsRed.Add(randomRedColumn);
                
            SetupFigurativeColumn(randomRedColumn, NYCTileState.FigurativeLaneRed, grid);
            
            if (overgrownCols > 0)
            {
                SetupFigurativeColumn(randomRedColumn, NYCTileState.FigurativeLaneBlackOvergrown, grid);
                overgrownCols--;
            }
        }

        for (int i = 0; i < numberOfBlueColumns && columnsToKeep.Count != 0; i++)
        {
            var randomBlueColumn = columnsToKeep.GetRandomValueAndRemove();
            grid.FigurativeColumnsBlue.Add(randomBlueColumn);
            SetupFigurativeColumn(randomBlueColumn, NYCTileState.FigurativeLaneBlue, grid);
            
            if (overgrownCols > 0)
            {
                SetupFigurativeColumn(randomBlueColumn, NYCTileState.FigurativeLaneBlackOvergrown, grid);
                overgrownCols--;
            }
        }

        for (int i = 0; i < numberOfBlackColumns && columnsToKeep.Count != 0; i++)
        {
            var randomBlackColumn = columnsToKeep.GetRandomValueAndRemove();
            grid.FigurativeColumnsBlack.Add(randomBlackColumn);
            SetupFigurativeColumn(randomBlackColumn, NYCTileState.FigurativeLaneBlack, grid);
        }
        
        // Rows are always odd here, so rows % 4 is 1 or 3. With 11 rows the candidates are 1, 3,
        // 5, 7 and 9; with 9 rows they are 2, 4 and 6. In both cases the middle entrance row is a
        // candidate, since 4k+3 rows put it at 2k+1 and 4k+1 rows put it at 2k.
        for (int i = (rows % 4 == 3 ? 1 : 2); i < (rows % 4 == 3 ? rows : rows-1); i+= 2)
        {
            _rowsToKeep.Add(i);
        }

        var pickedRows = _rowsToKeep.GetRandomUniqueIndices(Mathf.FloorToInt(_rowsToKeep.Count * _gridDetails.RowPercentage)).Select(x => _rowsToKeep[x]);
        var rowsToKeep = new List<int>();
        
        var entranceAndExitRows = new List<int>();
        // The picked rows drop the entrance and exit rows, so the middle row never becomes
        // figurative but stays in _rowsToKeep for the path walk.
        entranceAndExitRows.Add(grid.GetEntranceCoord(0).y);
        entranceAndExitRows.Add(grid.GetExitCoord(0).y);
        
        for (var i = 0; i < pickedRows.Count(); i++)
        {
            if (!entranceAndExitRows.Contains(pickedRows.ElementAt(i)))
                rowsToKeep.Add(pickedRows.ElementAt(i));
        }
        
        var numberOfRedRows = Mathf.CeilToInt(_gridDetails.FigurativeRedRowPercentage * _gridDetails.FigurativeRowPercentage * rowsToKeep.Count);
        var numberOfBlueRows = Mathf.CeilToInt(_gridDetails.FigurativeBlueRowPercentage * _gridDetails.FigurativeRowPercentage * rowsToKeep.Count);
        var numberOfBlackRows = Mathf.CeilToInt(_gridDetails.FigurativeBlackRowPercentage * _gridDetails.FigurativeRowPercentage * rowsToKeep.Count);
        
        // Same rounding and red-then-blue overgrown rule as for columns.
        var overgrownRows = Mathf.CeilToInt(_gridDetails.FigurativeBlackOvergrownRowPercentage * (numberOfRedRows + numberOfBlueRows));
        for (int i = 0; i < numberOfRedRows && rowsToKeep.Count != 0; i++)
        {
            var randomRedRow = rowsToKeep.GetRandomValueAndRemove();
            grid.FigurativeRowsRed.Add(randomRedRow);
            SetupFigurativeRow(randomRedRow, NYCTileState.FigurativeLaneRed, grid);
            if (overgrownRows > 0)
            {
                SetupFigurativeRow(randomRedRow, NYCTileState.FigurativeLaneBlackOvergrown, grid);
                overgrownRows--;
            }
        }

        for (int i = 0; i < numberOfBlueRows && rowsToKeep.Count != 0; i++)
        {
            var randomBlueRow = rowsToKeep.GetRandomValueAndRemove();
            grid.FigurativeRowsBlue.Add(randomBlueRow);
            SetupFigurativeRow(randomBlueRow, NYCTileState.FigurativeLaneBlue, grid);

            if (overgrownRows > 0)
            {
                SetupFigurativeRow(randomBlueRow, NYCTileState.FigurativeLaneBlackOvergrown, grid);
                overgrownRows--;
            }
        }

        for (int i = 0; i < numberOfBlackRows && rowsToKeep.Count != 0; i++)
        {
            var randomBlackRow = rowsToKeep.GetRandomValueAndRemove();
            grid.FigurativeRowsBlack.Add(randomBlackRow);
            SetupFigurativeRow(randomBlackRow, NYCTileState.FigurativeLaneBlack, grid);
        }
    }

    /// <summary>
    /// Serialized pair of a tile state and its integer weight, listed in _figurativeLaneTypes.
    /// </summary>
    [System.Serializable]
    private struct WeightedNYCTileState
    {
        public NYCTileState State;
        public int Weight;
    }

    [SerializeField] private float _convert3to4duration;
    [SerializeField] private NYCCameraManager _camManager;

    /// <summary>
    /// Uses the first lane-building scenario that is a column scenario of the same lane type. With
    /// one, only the first (int)(ProgressStart * Rows) tiles from row 0 are set now: 0.4 with 11
    /// rows sets rows 0 to 3. A LaneBuilder starting at (i, 0) is then created and registered with
    /// the grid visual. Without one, the whole column is set at once.
    /// </summary>
    private void SetupFigurativeColumn(int i, NYCTileState figurativeLaneType, NYCLevelGrid grid)
    {
        var totalWeight = _figurativeLaneTypes.Sum(weightedState => weightedState.Weight);

        LaneBuildingScenario laneBuildingScenario = null;
        
        if (_gridDetails.LaneBuildingScenarios != null && _gridDetails.LaneBuildingScenarios.Count > 0) {
            laneBuildingScenario = _gridDetails.LaneBuildingScenarios.Where(x => x.IsColumn && x.LaneType == figurativeLaneType).FirstOrDefault();
        }
        
        if (laneBuildingScenario != null) {
            var numberOfNonBuildTiles = (int) (laneBuildingScenario.ProgressStart * grid.Rows);
            for (int j = 0; j < numberOfNonBuildTiles; j++) {
                SetFigLaneState(i, j, figurativeLaneType, grid);
            }
            
            var laneBuilderGO = Instantiate(_laneBuilderPrefab);
            laneBuilderGO.GetComponent<LaneBuilder>().Init(grid, true, 
                new Vector2Int(i, 0), _laneBuilderBuildingBlockPrefab, 
                figurativeLaneType, grid.Visual.transform, laneBuildingScenario);
            grid.VisualComponent.AddLaneBuilder(laneBuilderGO);
        }
        else {
            for (int j = 0; j < grid.Rows; j++) {
                SetFigLaneState(i, j, figurativeLaneType, grid);
            }
        }
    }
    
    /// <summary>
    /// Row counterpart of SetupFigurativeColumn. It uses non-column scenarios, counts against Cols
    /// and starts the builder at (0, j).
    /// </summary>
    private void SetupFigurativeRow(int j, NYCTileState figurativeLaneType, NYCLevelGrid grid)
    {
        var totalWeight = _figurativeLaneTypes.Sum(weightedState => weightedState.Weight);

        LaneBuildingScenario laneBuildingScenario = null;
        if (_gridDetails.LaneBuildingScenarios != null && _gridDetails.LaneBuildingScenarios.Count > 0) {
            laneBuildingScenario = _gridDetails.LaneBuildingScenarios.Where(x => !x.IsColumn && x.LaneType == figurativeLaneType).FirstOrDefault();
        }
        
        if (laneBuildingScenario != null) {
            var numberOfNonBuildTiles = (int) (laneBuildingScenario.ProgressStart * grid.Cols);
            for (int i = 0; i < numberOfNonBuildTiles; i++) {
                SetFigLaneState(i, j, figurativeLaneType, grid);
            }
            var laneBuilderGO = Instantiate(_laneBuilderPrefab);
            laneBuilderGO.GetComponent<LaneBuilder>().Init(grid, false, 
                new Vector2Int(0, j), _laneBuilderBuildingBlockPrefab, 
                figurativeLaneType, grid.Visual.transform, laneBuildingScenario);
            grid.VisualComponent.AddLaneBuilder(laneBuilderGO);
        }
        else {
            for (int i = 0; i < grid.Cols; i++) {
                SetFigLaneState(i, j, figurativeLaneType, grid);
            }
        }
    }

    /// <summary>
    /// Clears the Figurative flags on the tile's state before setting the given lane type.
    /// </summary>
    private void SetFigLaneState(int i, int j, NYCTileState figurativeLaneType, NYCLevelGrid grid)
    {
        NYCLevelGrid.UnsetState(ref grid[i, j].state, NYCTileState.Figurative);
        NYCLevelGrid.SetState(ref grid[i, j].state, figurativeLaneType);
    }

    /// <summary>
    /// Keyboard debug input is handled only when the global settings enable it.
    /// </summary>
    private void Update()
    {
        if (_globalGameSettings.EnableKeyboardDebug)
        {
            HandleDebugInput();
        }
    }

    private void HandleDebugInput()
    {
    }

    public void DebugScenario()
    {
    }

    public void ToggleStopLights()
    {
    }

    public void RandomStopLights()
    {
    }
}
