/*
 * Draws a grid model as one mesh with a colored quad per cell, and places crossing, target and
 * entrance-button objects over it. SetModel builds the mesh and an A* pathfinder from the model's
 * static data, then ClearGrid resets colors and objects and can respawn them. Cell colors are kept
 * in a shared vertex color array that every color write pushes back to the mesh; animated writes
 * run as DOTween tweens that are tracked so they can be killed. Spawned crossings are keyed by
 * cell index, and targets are kept in the same order as the model's target list. Intro and
 * target-filled animations move these objects along pathfinder routes that start at cells reached
 * from the model's entrances, while entrance buttons are shown or hidden by each entrance's open
 * state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using AStarSharp;
using BoogieWoogie;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using MITEVEX;
using BrilaNex.Core;

/// <summary>
/// SetModel must run before any drawing, spawning or tween call, since they all read _model,
/// _details, the mesh and the pathfinder it sets up.
/// </summary>
public class BWPaintingView : MonoBehaviour
{
    /// <summary>
    /// Stays null until SetModel is given a non-null model.
    /// </summary>
    private BWPaintingModel _model;
    public BWPaintingModel Model => _model;

    /// <summary>
    /// Returns the size computed in Create, which is zero before the first SetModel.
    /// </summary>
    public Vector2 GetCellSize()
    {
        return m_CellSize;
    }

    #region Rendering

    [Header("Animation")]
    public float ColorFadeInDuration = 0.5f;
    /// <summary>
    /// Every animated cell color tween is added here and stays until ResetTweens kills and removes
    /// it.
    /// </summary>
    private readonly List<Tweener> _tweeners = new List<Tweener>();

    /// <summary>
    /// ClearGrid calls this first, so no fade still running can later overwrite the colors it
    /// writes.
    /// </summary>
    public void ResetTweens()
    {
        foreach (var tweener in _tweeners)
        {
            tweener.Kill();
        }

        _tweeners.Clear();
    }

    /// <summary>
    /// Total size of the grid as reported by the model; Create centers the child parents with it.
    /// </summary>
    private Vector2 m_WorldSize;
    private Mesh m_VisualGrid;

    /// <summary>
    /// World size divided by cell counts, for example a 10x8 world with 5x4 cells gives 2x2 cells.
    /// </summary>
    private Vector2 m_CellSize;
    private Vector2Int m_NrOfCells;

    private Mesh m_Mesh;
    [Header("Materials")] [SerializeField] private Material _gridMaterial;

    private Transform _crossingParent;
    private Transform _targetsParent;

    [Header("Component Refs")]
    public MeshFilter m_MeshFilter;

    public MeshRenderer m_MeshRenderer;
    private AStarSharp.Astar _pathFinder;
    /// <summary>
    /// Crossing, tunnel, bump and victory objects keyed by the model's cell index, so a cell can
    /// hold at most one of them.
    /// </summary>
    public Dictionary<int, GameObject> m_ObstacleGOs = new Dictionary<int, GameObject>();
    /// <summary>
    /// Kept in the same order as _model.TargetsData, because TweenInTargetsAndCrossings,
    /// MoveCrossingsToEntrance and PlayTargetFilledAnimation pair the two lists by position.
    /// </summary>
    private List<GameObject> _targetVisuals = new List<GameObject>();
    /// <summary>
    /// Button i belongs to model entrance i only because SpawnEntrances adds them in entrance order
    /// after ClearGrid has emptied the list; ReevaluateAllEntranceButtons relies on that match.
    /// </summary>
    [HideInInspector] public List<GameObject> EntranceBtnsGOs = new List<GameObject>();


    private BWLevelData _levelData;
    private BwDetails _details;
    [SerializeField] private BoogieWoogiePainting _owner;

    /// <summary>
    /// Four entries per cell in the same layout as the vertices: cell (x, y) owns entries
    /// 4*(y*width + x) to that value + 3.
    /// </summary>
    private Color[] _colors;
    private Vector3[] _vertices;


    /// <summary>
    /// Creates the parents before any SetModel call, because Create repositions them and every
    /// spawn method parents objects under them.
    /// </summary>
    public void Awake()
    {
        _crossingParent = new GameObject("Crossings").transform;
        _crossingParent.SetParent(transform);
        _targetsParent = new GameObject("Targets").transform;
        _targetsParent.SetParent(transform);
    }

    /// <summary>
    /// A null model is ignored and the previous model and visuals stay as they are.
    /// </summary>
    public void SetModel(BWPaintingModel model, bool redraw, bool animated)
    {
        if (model == null)
        {
            return;
        }

        _model = model;
        _details = model.Details;
        // Create comes before ClearGrid because ClearGrid writes colors into the mesh and color
        // array that Create builds.
        Create();
        _pathFinder = new Astar(_model.StaticData);
        ClearGrid(redraw, animated);
    }

    /// <summary>
    /// Each call makes a new material instance and a new mesh from the current model's sizes.
    /// </summary>
    private void Create()
    {
        m_WorldSize = _model.GetWorldSize();

        m_NrOfCells = new Vector2Int(_model.GetNrOfCellsWidth(), _model.GetNrOfCellsHeight());
        m_CellSize = new Vector2(m_WorldSize.x / m_NrOfCells.x, m_WorldSize.y / m_NrOfCells.y);

        if (m_MeshRenderer == null)
        {
            m_MeshRenderer = gameObject.AddComponent<MeshRenderer>();
        }

        // Copies _gridMaterial, so this renderer's material is its own instance rather than the
        // serialized one.
        m_MeshRenderer.materials = new Material[] {new Material(_gridMaterial)};

        CreateRenderData();

        // Moves both parents to minus half the world size, e.g. (-5, -4, 0) for a 10x8 world, so
        // local positions given to their children are offset from the view's center.
        _crossingParent.localPosition = new Vector3(-m_WorldSize.x * 0.5f, -m_WorldSize.y * 0.5f, 0);
        _targetsParent.localPosition = new Vector3(-m_WorldSize.x * 0.5f, -m_WorldSize.y * 0.5f, 0);
    }

    /// <summary>
    /// Builds one quad per cell with 4 vertices and 6 triangle indices; the color array starts all
    /// zero (transparent black) until a redraw or clear fills it.
    /// </summary>
    private void CreateRenderData()
    {
        int verticesPerQuad = 4;
        int trianglesPerQuad = 6;

        // For example 5x4 cells give 20 quads, 80 vertices and 120 triangle indices.
        int nrOfQuads = m_NrOfCells.x * m_NrOfCells.y;
        int vertexCount = nrOfQuads * verticesPerQuad;
        int triangleCount = nrOfQuads * trianglesPerQuad;

        m_Mesh = new Mesh();
        _vertices = new Vector3[vertexCount];
        int[] triangles = new int[triangleCount];
        Vector3[] normals = new Vector3[vertexCount];
        Vector2[] uvs = new Vector2[vertexCount];
        _colors = new Color[vertexCount];

        for (int x = 0; x < m_NrOfCells.x; x++)
        {
            for (int y = 0; y < m_NrOfCells.y; y++)
            {
                // x + y*xTiles = index
                int quadIndex = y * m_NrOfCells.x + x;
                // For cell (2, 1) in a 5-wide grid the quad index is 7, giving vertex offset 28
                // and triangle offset 42.
                int vertexOffset = quadIndex * verticesPerQuad;
                int triangleOffset = quadIndex * trianglesPerQuad;

                // due to the quad methods we need the vectrices and triangles to be comitted,
                // even though they are not needed for us
                Vector3 worldPosition = _model.GetWorldPos(x, y);
                MeshHelpers.FillQuad(m_CellSize.x, m_CellSize.y, true, worldPosition, ref _vertices, vertexOffset,
                    ref triangles, triangleOffset, ref uvs, vertexOffset, ref normals, vertexOffset);

                // fill uvs
                uvs[vertexOffset] = new Vector2(x * 1f / m_NrOfCells.x, y * 1f / m_NrOfCells.y);
                uvs[vertexOffset + 1] = new Vector2((x + 1) * 1f / m_NrOfCells.x, y * 1f / m_NrOfCells.y);
                uvs[vertexOffset + 2] = new Vector2(x * 1f / m_NrOfCells.x, (y + 1) * 1f / m_NrOfCells.y);
                uvs[vertexOffset + 3] = new Vector2((x + 1) * 1f / m_NrOfCells.x, (y + 1) * 1f / m_NrOfCells.y);
            } // y
        } // x

        // Later changes to _colors reach the mesh only when m_Mesh.colors is assigned again, which
        // is why each color writer below assigns it.
        m_Mesh.vertices = _vertices;
        m_Mesh.SetTriangles(triangles, 0);
        m_Mesh.normals = normals;
        m_Mesh.uv = uvs;
        m_Mesh.colors = _colors;

        // Reuses a MeshFilter set in the inspector and only adds one when none is assigned.
        if (m_MeshFilter == null)
        {
            m_MeshFilter = gameObject.AddComponent<MeshFilter>();
        }

        m_MeshFilter.mesh = m_Mesh;
    }

    /// <summary>
    /// Recomputes every cell and pushes the colors once; when animated, each cell instead fades
    /// through a tween whose setter pushes the array on every update.
    /// </summary>
    public void RedrawGrid(bool animated)
    {
        for (int x = 0; x < m_NrOfCells.x; x++)
        {
            for (int y = 0; y < m_NrOfCells.y; y++)
            {
                UpdateCellColorInternal(x, y, animated);
            }
        }

        m_Mesh.colors = _colors;
    }

    /// <summary>
    /// Pushes the whole color array after one cell, which is how lane and square drawing update
    /// cell by cell.
    /// </summary>
    public void UpdateCellColor(int i, int j, bool animate)
    {
        UpdateCellColorInternal(i, j, animate);
        m_Mesh.colors = _colors;
    }

    /// <summary>
    /// i is the column and j the row; the offset matches the one CreateRenderData uses, e.g. i=3,
    /// j=2 in a 5-wide grid gives quad 13 and vertex offset 52.
    /// </summary>
    private void UpdateCellColorInternal(int i, int j, bool animate)
    {
        int nrOfQuadCellsCompletedUpToRow = j * m_NrOfCells.x;
        int rowQuadCellIndex = i;
        int quadCellIndex = nrOfQuadCellsCompletedUpToRow + rowQuadCellIndex;
        int vertexOffset = quadCellIndex * 4;

        int cellState = (int) _model.GetStaticState(i, j);
        int overlayState = _model.GetRuntimeStateInt(i, j);

        // Left as magenta whenever the palette has no entry for the masked state.
        Color newColor = Color.magenta;

        // A non-zero runtime overlay takes priority, and only its ColoredTileMask bits choose the
        // palette color; the static state is then not read for color.
        if (overlayState != 0)
        {
            var state = (TileState) ((int) TileState.ColoredTileMask & overlayState);
            if (_details.ColorPalette.TileColors.ContainsKey(state))
            {
                newColor =  _details.ColorPalette.TileColors[state].Value;
            }
        }
        else
        {
            // True only when every bit of UsedCrossing is set in the static state.
            bool usedCrossing = ((int) TileState.UsedCrossing & cellState) == (int) TileState.UsedCrossing;
            var state = (TileState) ((int) TileState.ColoredTileMask & cellState);
            if (_details.ColorPalette.TileColors.ContainsKey(state))
            {
                newColor = _details.ColorPalette.TileColors[state].Value;
            }

            // Here the used-crossing bit on a potential crossing tile wins over the palette lookup
            // above. The palette must then hold a Road entry, or the indexer throws
            // KeyNotFoundException.
            if (usedCrossing && BWGridTile.IsPotentialCrossingTile(cellState))
            {
                newColor = _details.ColorPalette.TileColors[TileState.Road].Value;
            }
        }

        // The tween reads its start color from the cell's first vertex and its setter writes all
        // four vertices, so the whole quad fades together over ColorFadeInDuration.
        if (animate)
        {
            int vertexOffsetCached = vertexOffset;
            _tweeners.Add(DOTween.To(
                () => _colors[vertexOffsetCached],
                x => { UpdateColor(vertexOffsetCached, x); },
                newColor,
                ColorFadeInDuration));
        }
        else
        {
            // Without animation the four vertices are set directly, and the caller pushes the
            // array to the mesh.
            _colors[vertexOffset] = newColor;
            _colors[vertexOffset + 1] = newColor;
            _colors[vertexOffset + 2] = newColor;
            _colors[vertexOffset + 3] = newColor;
        }
    }

    /// <summary>
    /// Paints every vertex with the palette's Backdrop color; it does nothing before the mesh and
    /// color array exist.
    /// </summary>
    private void ClearColor()
    {
        if (_colors == null)
        {
            return;
        }

        if (m_Mesh == null)
        {
            return;
        }

        for (int i = 0; i < _colors.Length; i++)
        {
            _colors[i] = _details.ColorPalette.TileColors[TileState.Backdrop].Value;
        }

        m_Mesh.colors = _colors;
    }

    /// <summary>
    /// Tween setter: writes one cell's four vertices and pushes the array so each tween step shows
    /// at once.
    /// </summary>
    private void UpdateColor(int vertexOffset, Color color)
    {
        _colors[vertexOffset] = color;
        _colors[vertexOffset + 1] = color;
        _colors[vertexOffset + 2] = color;
        _colors[vertexOffset + 3] = color;

        m_Mesh.colors = _colors;
    }

    /// <summary>
    /// Yields once and finishes on the next frame without changing any visuals.
    /// </summary>
    public IEnumerator StartAppearAnimation()
    {
        yield return null;
    }

    /// <summary>
    /// Order: kill running fades, set colors (model state when redraw, backdrop otherwise), destroy
    /// targets, obstacles and buttons, then respawn them only when redraw.
    /// </summary>
    public void ClearGrid(bool redraw, bool animated)
    {
        ResetTweens();
        if (redraw)
        {
            RedrawGrid(animated);
        }
        else
        {
            ClearColor();
        }

        _targetVisuals.DestroyGameObjectsAndClear();

        // Objects are destroyed, and the dictionary is emptied afterwards so the next spawn pass
        // finds no old cell keys.
        foreach (var kvp in m_ObstacleGOs)
        {
            Destroy(kvp.Value);
        }

        m_ObstacleGOs.Clear();

        EntranceBtnsGOs.DestroyGameObjectsAndClear();

        if (redraw)
        {
            // With animated false no await runs inside SpawnEntrances, so every button exists when
            // this call returns even though the task is not awaited.
            SpawnEntrances(false, CancellationToken.None);
            SpawnCrossings(true);
            SpawnTargets(true);
        }
    }

    /// <summary>
    /// Starts each inner lane's animated drawing without awaiting it and waits msBetweenLaneUpdates
    /// before the next, so lanes overlap in time; vertical lanes come first and the method ends
    /// when all lane tasks are done.
    /// </summary>
    public async Task DrawLanesAsync(CancellationToken token)
    {
        var tasks = new List<Task>();

        foreach (var lane in _model.m_VertLanes)
        {
            // Lanes on the outer columns are skipped, e.g. with width 10 the lanes at x=0 and x=9.
            if (lane.x == 0 || lane.x == _model.GetWidth() - 1)
            {
                continue;
            }

            tasks.Add(DrawLaneAsync(lane, token));
            await WebGLDelay.Delay(CreateLevelTimingSettings.Instance.msBetweenLaneUpdates, token);
        }

        foreach (var lane in _model.m_HorLanes)
        {
            if (lane.y == 0 || lane.y == _model.GetHeight() - 1)
            {
                continue;
            }

            tasks.Add(DrawLaneAsync(lane, token));
            await WebGLDelay.Delay(CreateLevelTimingSettings.Instance.msBetweenLaneUpdates, token);
        }

        await Task.WhenAll(tasks);
    }

    /// <summary>
    /// Same border filter and lane order as DrawLanesAsync, with colors set at once and no delays.
    /// </summary>
    public void DrawLanesSync()
    {
        foreach (var lane in _model.m_VertLanes)
        {
            if (lane.x == 0 || lane.x == _model.GetWidth() - 1)
            {
                continue;
            }

            DrawLaneSync(lane);
        }

        foreach (var lane in _model.m_HorLanes)
        {
            if (lane.y == 0 || lane.y == _model.GetHeight() - 1)
            {
                continue;
            }

            DrawLaneSync(lane);
        }
    }

    /// <summary>
    /// Checks the token before each cell and waits msBetweenLaneTileUpdates after each fade starts,
    /// so a cancelled lane stops partly drawn.
    /// </summary>
    private async Task DrawLaneAsync(Lane lane, CancellationToken token)
    {
        foreach (var cell in lane.LaneCells())
        {
            if (token.IsCancellationRequested)
            {
                break;
            }

            UpdateCellColor(cell.x, cell.y, true);

            await WebGLDelay.Delay(CreateLevelTimingSettings.Instance.msBetweenLaneTileUpdates, token);
        }
    }

    private void DrawLaneSync(Lane lane)
    {
        foreach (var cell in lane.LaneCells())
        {
            UpdateCellColor(cell.x, cell.y, false);
        }
    }

    #endregion

    #region Spawning Crossings

    /// <summary>
    /// Places one crossing prefab at the cell's local position with the configured z, scales it to
    /// the cell size and hands it the cell's ObstacleTileMask bits and the palette.
    /// </summary>
    private GameObject SpawnCrossingShared(Vector2Int gridPos, bool show)
    {
        Vector2 cellSize = GetCellSize();

        TileState cellState = _model.GetStaticState(gridPos.x, gridPos.y);
        Vector3 position = _model.GetLocalPos(gridPos.x, gridPos.y);
        position.z = BWVisualSettings.Instance.CrossingZPos;

        GameObject spawnedGoCS =
            Instantiate(BoogieWoogieManager.instance.crossingPrefab, _crossingParent, true);
        spawnedGoCS.transform.localPosition = position;
        spawnedGoCS.transform.localScale = new Vector3(cellSize.x, cellSize.y, 1);

        var usedColor = cellState & TileState.ObstacleTileMask;
        spawnedGoCS.GetComponent<Crossing>().InitCrossing(usedColor, _details.ColorPalette);

        // The check runs after instantiation, so a cell already in m_ObstacleGOs gets its new copy
        // destroyed, an error logged and null returned; the first object spawned for a cell is
        // kept.
        if (m_ObstacleGOs.ContainsKey(_model.GetCellIndex(gridPos)))
        {
            Debug.LogError("[SpawnCrossing] Crossing for cell " + gridPos + " (cellindex: " +
                           _model.GetCellIndex(gridPos) + ") already exists. Investigate!");
            Destroy(spawnedGoCS);
            return null;
        }

        m_ObstacleGOs.Add(_model.GetCellIndex(gridPos), spawnedGoCS);
        spawnedGoCS.SetActive(show);
        return spawnedGoCS;
    }

    private void SpawnCrossingCS(bool show)
    {
        for (int i = 0; i < _model.CsCrossings.Count; i++)
        {
            var gridPos = _model.CsCrossings[i];
            SpawnCrossingShared(gridPos, show);
        }
    }


    private void SpawnCrossingCCS(bool show)
    {
        for (int i = 0; i < _model.CcsCrossings.Count; i++)
        {
            var gridPos = _model.CcsCrossings[i];
            SpawnCrossingShared(gridPos, show);
        }
    }

    /// <summary>
    /// Start and end lists are paired by index, so the end list needs at least as many entries as
    /// the start list; each pair spawns two crossing objects.
    /// </summary>
    private void SpawnTunnels(bool show)
    {
        var startPositions = _model.TunnelStartCrossings;
        var endPositions = _model.TunnelEndCrossings;
        for (int i = 0; i < startPositions.Count; i++)
        {
            var startPosition = startPositions[i];
            var endPosition = endPositions[i];

            SpawnCrossingShared(startPosition, show);
            SpawnCrossingShared(endPosition, show);
        }
    }

    private void SpawnBumps(bool show)
    {
        for (int i = 0; i < _model.BumpCrossings.Count; i++)
        {
            var gridPos = _model.BumpCrossings[i];
            SpawnCrossingShared(gridPos, show);
        }
    }

    private void SpawnVictorys(bool show)
    {
        for (int i = 0; i < _model.VictoryCrossings.Count; i++)
        {
            var gridPos = _model.VictoryCrossings[i];
            SpawnVictory(gridPos, show);
        }
    }


    /// <summary>
    /// The victory cell must not already be in m_ObstacleGOs, since Dictionary.Add throws
    /// ArgumentException on a duplicate key.
    /// </summary>
    private GameObject SpawnVictory(Vector2Int gridPos, bool show)
    {
        Vector2 cellSize = GetCellSize();

        Vector3 position = _model.GetLocalPos(gridPos.x, gridPos.y);

        GameObject spawnedGo =
            Instantiate(BoogieWoogieManager.instance.victoryPrefab, _crossingParent, false);
        spawnedGo.transform.localPosition =
            new Vector3(position.x, position.y, BWVisualSettings.Instance.CrossingZPos);
        // The size passed is half the cell size times 0.7071, e.g. a 2x2 cell gives 0.7071x0.7071.
        spawnedGo.GetComponent<VictoryObstacle>()
            .InitVictory(new Vector2(cellSize.x, cellSize.y) * 0.5f * 0.7071f, _details.ColorPalette);

        m_ObstacleGOs.Add(_model.GetCellIndex(gridPos), spawnedGo);
        spawnedGo.SetActive(show);
        return spawnedGo;
    }


    /// <summary>
    /// The order decides which object keeps a cell shared by several lists: earlier crossings win
    /// in SpawnCrossingShared, while a victory on a taken cell throws.
    /// </summary>
    public void SpawnCrossings(bool show)
    {
        SpawnCrossingCS(show);
        SpawnCrossingCCS(show);
        SpawnTunnels(show);
        SpawnBumps(show);
        SpawnVictorys(show);
    }

    /// <summary>
    /// Calls FlipCrossing on the Crossing component of each object in m_ObstacleGOs.
    /// </summary>
    public void FlipCrossingsVisually()
    {
        foreach (var obstacleGO in m_ObstacleGOs)
        {
            obstacleGO.Value.GetComponent<Crossing>().FlipCrossing();
        }
    }

    /// <summary>
    /// Replaces all target visuals with one per TargetsData entry, in the same order; the level's
    /// nrOfVictories decides whether all of them use the victory or the boogie style.
    /// </summary>
    public void SpawnTargets(bool show)
    {
        _targetVisuals.DestroyGameObjectsAndClear();

        for (int i = 0; i < _model.TargetsData.Count; i++)
        {
            Vector2Int cell = _model.GetCellFromIndex(_model.TargetsData[i]);
            GameObject spawnedGO = null;
            if (_model.Details.nrOfVictories > 0)
            {
                spawnedGO = SpawnVictoryTarget(cell);
            }
            else
            {
                spawnedGO = SpawnBoogieTarget(cell);
            }


            _targetVisuals.Add(spawnedGO);

            spawnedGO.SetActive(show);
        }
    }

    /// <summary>
    /// Uses the border prefab with the palette's BoogieTarget color at full cell size.
    /// </summary>
    private GameObject SpawnBoogieTarget(Vector2Int cell)
    {
        GameObject spawnedGO =
            Instantiate(BoogieWoogieManager.instance.borderPrefab, _targetsParent, false);
        Color spawnedTargetColor = _details.ColorPalette.TileColors[TileState.BoogieTarget].Value;

        Vector2 cellSize = GetCellSize();
        Vector3 position = _model.GetLocalPos(cell);
        spawnedGO.transform.localPosition = new Vector3(position.x, position.y, BWVisualSettings.Instance.CrossingZPos);
        spawnedGO.GetComponent<TargetBlock>().SetColor(spawnedTargetColor);
        spawnedGO.GetComponent<TargetBlock>().SetSize(new Vector2(cellSize.x, cellSize.y));

        return spawnedGO;
    }

    /// <summary>
    /// Same prefab, rotated 45 degrees about z and sized by 0.7071, e.g. a 2x2 cell gives about
    /// 1.414x1.414, and colored with VictoryTarget.
    /// </summary>
    private GameObject SpawnVictoryTarget(Vector2Int cell)
    {
        GameObject spawnedGO =
            Instantiate(BoogieWoogieManager.instance.borderPrefab, _targetsParent, false);
        Color spawnedTargetColor = _details.ColorPalette.TileColors[TileState.VictoryTarget].Value;

        Vector2 cellSize = GetCellSize();
        Vector3 position = _model.GetLocalPos(cell);
        spawnedGO.transform.localPosition = new Vector3(position.x, position.y, BWVisualSettings.Instance.CrossingZPos);
        spawnedGO.transform.rotation = Quaternion.Euler(0, 0, 45);
        spawnedGO.GetComponent<TargetBlock>().SetColor(spawnedTargetColor);
        spawnedGO.GetComponent<TargetBlock>().SetSize(new Vector2(cellSize.x, cellSize.y) * 0.7071f);

        return spawnedGO;
    }

    /// <summary>
    /// First targets, then crossings, each made visible and sent along a path from a start cell
    /// that _model.Evaluate reaches from an entrance; each path tween starts without being awaited,
    /// and the method ends when every started tween has finished.
    /// </summary>
    public async Task TweenInTargetsAndCrossings(CancellationToken ctsToken, TileState crossingsToSkip)
    {
        var tasks = new List<Task>();
        // Entrance index shared by both phases, so crossings continue the entrance rotation where
        // the targets stopped.
        int i = 0;

        // targets
        foreach (var visualBundle in _model.TargetsData.Zip(_targetVisuals,
            (targetCell, targetVisual) => Tuple.Create(targetCell, targetVisual)))
        {
            var targetVisula = visualBundle.Item2;
            targetVisula.SetActive(true);
            var targetCell = _model.GetCellFromIndex(visualBundle.Item1);

            // A target whose cell state matches crossingsToSkip under IsState is only shown, and
            // stays where SpawnTargets placed it.
            if (BWPaintingModel.IsState(_model.GetState(visualBundle.Item1), crossingsToSkip))
            {
                continue;
            }

            List<BWGridTile> tweenStartPath = null;
            // Tries each entrance at most once in round-robin order from i, e.g. with 3 entrances
            // and i=1 it tries 1, 2, then 0; an entrance is passed over when its start cell is the
            // target or no path is found.
            int entrancesToTry = _model.Entrances.Count;
            while (tweenStartPath == null && entrancesToTry > 0)
            {
                Vector2Int entranceCell = _model.Entrances[i];
                Direction entranceDirection = entranceCell.GetEntranceDirection(_model);
                int iterations = 0;
                Vector2Int startCell = _model.Evaluate(entranceCell, ref entranceDirection, ref iterations, false,
                    default(Vector2Int));

                i += 1;
                if (i >= _model.Entrances.Count)
                {
                    i = 0;
                }

                entrancesToTry--;

                if (targetCell != startCell)
                {
                    tweenStartPath = _pathFinder.FindPath(startCell, targetCell);
                }
            }

            // When no entrance gives a path the target just stays at its spawn position.
            if (tweenStartPath != null)
            {
                tasks.Add(TweenAlongPathAsync(
                    targetVisula.transform,
                    tweenStartPath,
                    CreateLevelTimingSettings.Instance.sBetweenPathTweenSegments, Ease.Linear, Ease.Linear,
                    ctsToken));
            }


            // Cancellation is checked after the current target's tween starts, and it also ends
            // the delay wait.
            if (ctsToken.IsCancellationRequested)
            {
                break;
            }

            await WebGLDelay.Delay(CreateLevelTimingSettings.Instance.msBetweenTargetsMoveIn, ctsToken);
        }

        await WebGLDelay.Delay(CreateLevelTimingSettings.Instance.msBetweenTargetsAndCrossings, ctsToken);

        // crossings
        foreach (var obstacleGO in m_ObstacleGOs)
        {
            obstacleGO.Value.SetActive(true);
            Crossing crossingComponent = obstacleGO.Value.GetComponent<Crossing>();
            crossingComponent.ShowGuidance(BWGameSettings.Instance.ShowCrossingOverlays);

            var cell = _model.GetCellFromIndex(obstacleGO.Key);
            if (BWPaintingModel.IsState(_model.GetState(obstacleGO.Key), crossingsToSkip))
            {
                continue;
            }

            // move crossing
            Vector2Int entranceCell = _model.Entrances[i];
            Direction entranceDirection = entranceCell.GetEntranceDirection(_model);
            int iterations = 0;
            Vector2Int startCell = _model.Evaluate(entranceCell, ref entranceDirection, ref iterations, false,
                default(Vector2Int));
            var tweenStartPath = _pathFinder.FindPath(startCell, cell);
            if (tweenStartPath != null)
            {
                tasks.Add(TweenAlongPathAsync(
                    obstacleGO.Value.transform,
                    tweenStartPath,
                    CreateLevelTimingSettings.Instance.sBetweenPathTweenSegments, Ease.Linear, Ease.Linear,
                    ctsToken));
            }


            i += 1;
            if (i >= _model.Entrances.Count)
            {
                i = 0;
            }

            if (ctsToken.IsCancellationRequested)
            {
                break;
            }

            await WebGLDelay.Delay(CreateLevelTimingSettings.Instance.msBetweenCrossingsMoveIn, ctsToken);
        }

        // Waits for the tweens of both phases.
        await Task.WhenAll(tasks);
    }

    /// <summary>
    /// Snaps to the first node, then awaits one tween per remaining node, so 5 nodes at 0.1 s take
    /// about 0.4 s; the object's current world z is kept as its local z.
    /// </summary>
    private async Task TweenAlongPathAsync(Transform objectToTween, List<BWGridTile> path, float durationBetweenNodes,
        Ease easeBetween, Ease easeEnd,
        CancellationToken cancellationToken)
    {
        int totalCount = path.Count;
        for (int i = 0; i < totalCount; i++)
        {
            if (cancellationToken.IsCancellationRequested)
            {
                break;
            }

            var node = path[i];
            Vector3 pos = _model.GetLocalPos(node.gridIndex);
            pos.z = objectToTween.transform.position.z;
            if (i == 0)
            {
                objectToTween.transform.localPosition = pos;
            }
            else if (i == totalCount - 1)
            {
                await objectToTween.DOLocalMove(pos, durationBetweenNodes).SetEase(easeEnd)
                    .AsyncWaitForCompletion(cancellationToken);
            }
            else
            {
                await objectToTween.DOLocalMove(pos, durationBetweenNodes).SetEase(easeBetween)
                    .AsyncWaitForCompletion(cancellationToken);
            }
        }
    }


    /// <summary>
    /// Same node walk as TweenAlongPathAsync, but waits a fixed WaitForSeconds per segment instead
    /// of tween completion and has no cancellation.
    /// </summary>
    private IEnumerator TweenAlongPathCoroutine(Transform objectToTween, List<BWGridTile> path,
        float durationBetweenNodes, Ease easeBetween, Ease easeEnd)
    {
        int totalCount = path.Count;
        for (int i = 0; i < totalCount; i++)
        {
            var node = path[i];
            Vector3 pos = _model.GetLocalPos(node.gridIndex);
            pos.z = objectToTween.transform.position.z;
            if (i == 0)
            {
                objectToTween.transform.localPosition = pos;
            }
            else if (i == totalCount - 1)
            {
                objectToTween.DOLocalMove(pos, durationBetweenNodes).SetEase(easeEnd);
                yield return new WaitForSeconds(durationBetweenNodes);
            }
            else
            {
                objectToTween.DOLocalMove(pos, durationBetweenNodes).SetEase(easeBetween);
                yield return new WaitForSeconds(durationBetweenNodes);
            }
        }
    }

    /// <summary>
    /// Overload for paths already given as grid cells, used when MoveCrossingToEntranceCoroutine
    /// appends the entrance cell.
    /// </summary>
    private IEnumerator TweenAlongPathCoroutine(Transform objectToTween, List<Vector2Int> path,
        float durationBetweenNodes, Ease easeBetween, Ease easeEnd)
    {
        int totalCount = path.Count;
        for (int i = 0; i < totalCount; i++)
        {
            var node = path[i];
            Vector3 pos = _model.GetLocalPos(node);
            pos.z = objectToTween.transform.position.z;
            if (i == 0)
            {
                objectToTween.transform.localPosition = pos;
            }
            else if (i == totalCount - 1)
            {
                objectToTween.DOLocalMove(pos, durationBetweenNodes).SetEase(easeEnd);
                yield return new WaitForSeconds(durationBetweenNodes);
            }
            else
            {
                objectToTween.DOLocalMove(pos, durationBetweenNodes).SetEase(easeBetween);
                yield return new WaitForSeconds(durationBetweenNodes);
            }
        }
    }

    /// <summary>
    /// filledTargetIndex is a position in TargetsData, which matches _targetVisuals because both
    /// are built in the same order.
    /// </summary>
    public IEnumerator PlayTargetFilledAnimation(int filledTargetIndex)
    {
        var targetView = _targetVisuals[filledTargetIndex];
        yield return targetView.GetComponent<TargetBlock>().PlayFilledAnimation();
    }


    /// <summary>
    /// Each model square is drawn row by row from its top row down; in sync mode no await runs, so
    /// every cell is colored before this method returns and the list stays empty.
    /// </summary>
    public async Task DrawSquaresSyncOrAsync(bool async, CancellationToken token = default(CancellationToken))
    {
        var tasks = new List<Task>();

        if (async)
        {
            tasks = new List<Task>();
        }

        for (int i = 0; i < _model.Squares.Count; i++)
        {
            var square = _model.Squares[i];


            int xLeft = square.x;
            int yBottom = square.y;
            int yTop = square.max.y;
            int xRight = square.max.x;
            int heightDiff = square.height;

            if (async)
            {
                tasks.Add(DrawSquareSyncOrAsync(yTop, yBottom, xLeft, xRight, heightDiff, async, token));
            }
            else
            {
                DrawSquareSyncOrAsync(yTop, yBottom, xLeft, xRight, heightDiff, async, token);
            }
        }

        await Task.WhenAll(tasks);
    }

    /// <summary>
    /// Covers rows yTop down to yBottom and columns xLeft to xRight, all inclusive; e.g. rows 3..1
    /// and columns 0..1 draw (0,3), (1,3), (0,2), (1,2), (0,1), (1,1).
    /// </summary>
    private async Task DrawSquareSyncOrAsync(int yTop, int yBottom, int xLeft, int xRight, int heightDiff, bool async,
        CancellationToken token)
    {
        for (int j = yTop; j >= yBottom; j--)
        {
            for (int i = xLeft; i <= xRight; i++)
            {
                if (async)
                {
                    // break leaves only the column loop, so after cancellation each remaining row
                    // is entered and left again at once.
                    if (token.IsCancellationRequested)
                    {
                        break;
                    }

                    // In async mode the delay comes before each cell's fade starts.
                    await WebGLDelay.Delay(CreateLevelTimingSettings.Instance.msBetweenSquareTileUpdates, token);
                    UpdateCellColor(i, j, true);
                }
                else
                {
                    UpdateCellColor(i, j, false);
                }
            }
        }
    }

    /// <summary>
    /// Starts one path coroutine per object of each listed type, then yields each in start order,
    /// so it ends once all have finished.
    /// </summary>
    public IEnumerator MoveCrossingsToEntrance(MoveCrossingToEntranceOnTargetFilledCommand so)
    {
        List<Coroutine> runningCoroutines = new List<Coroutine>();

        foreach (var type in so.CrossingTypesToMove)
        {
            switch (type)
            {
                case TileState.BounceBlock:
                {
                    // Only bump cells that still have an object in m_ObstacleGOs are moved.
                    int bumpCount = _model.BumpCrossings.Count;
                    for (int i = 0; i < bumpCount; i++)
                    {
                        var crossingGridPos = _model.BumpCrossings[i];
                        int cellIndex = _model.GetCellIndex(crossingGridPos);
                        if (m_ObstacleGOs.ContainsKey(cellIndex))
                        {
                            GameObject crossingGO = m_ObstacleGOs[cellIndex];
                            runningCoroutines.Add(StartCoroutine(MoveCrossingToEntranceCoroutine(crossingGO.transform,
                                crossingGridPos, so.EntranceToMoveTo, so.SecondsPerTile, so.GoOutsideScreen)));
                        }
                    }


                    break;
                }
                case TileState.BoogieTarget:
                case TileState.VictoryTarget:
                {
                    // Targets are moved by position, pairing each visual with the TargetsData
                    // entry at the same index; listing both target types starts these moves twice.
                    int targetCount = _targetVisuals.Count;
                    for (int i = 0; i < targetCount; i++)
                    {
                        GameObject targetGO = _targetVisuals[i];
                        Vector2Int targetCell = _model.GetCellFromIndex(_model.TargetsData[i]);
                        runningCoroutines.Add(StartCoroutine(MoveCrossingToEntranceCoroutine(targetGO.transform,
                            targetCell, so.EntranceToMoveTo, so.SecondsPerTile, so.GoOutsideScreen)));
                    }

                    break;
                }
                // These states move nothing; a value not listed in the switch throws
                // ArgumentOutOfRangeException.
                case TileState.Victory:
                case TileState.End:
                case TileState.None:
                case TileState.Backdrop:
                case TileState.Entrance:
                case TileState.Road:
                case TileState.ClockWiseBlock:
                case TileState.CounterClockWiseBlock:
                case TileState.SeeThrough:
                case TileState.Tunnel:
                case TileState.ObstacleTileMask:
                case TileState.BuildingRed:
                case TileState.BuildingBlue:
                case TileState.BuildingWhite:
                case TileState.BuildingYellow:
                case TileState.INTERNAL_FLOOD_CLOSED:
                case TileState.INTERNAL_FLOOD_OPEN:
                case TileState.NonWalkable:
                case TileState.FilledTarget:
                case TileState.ColoredTileMask:
                case TileState.UsedCrossing:
                case TileState.UnusedCrossing:
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        foreach (var coroutine in runningCoroutines)
        {
            yield return coroutine;
        }

        yield return null;
    }

    /// <summary>
    /// Paths from startCell to the cell _model.Evaluate reaches from the chosen entrance in its
    /// entrance direction; when no path is found the object does not move.
    /// </summary>
    public IEnumerator MoveCrossingToEntranceCoroutine(Transform crossingTransform, Vector2Int startCell,
        int entranceIndex, float sBetweenPathSegments, bool soGoOutsideScreen)
    {
        Vector2Int entranceCell = _model.Entrances[entranceIndex];
        Direction additionDir = entranceCell.GetEntranceDirection(_model);
        int iterations = 0;
        var entranceCellState = _model.Evaluate(entranceCell, ref additionDir, ref iterations, false,
            default(Vector2Int));
        List<BWGridTile> path = _pathFinder.FindPath(startCell, entranceCellState);

        if (path != null)
        {
            // With soGoOutsideScreen the entrance cell itself is appended as a final node, so the
            // object moves on from the evaluated cell to the entrance.
            if (soGoOutsideScreen)
            {
                List<Vector2Int> finalPath = new List<Vector2Int>();

                for (int i = 0; i < path.Count; i++)
                {
                    finalPath.Add(_model.GetCellFromIndex(path[i].gridIndex));
                }

                finalPath.Add(entranceCell);

                // Yielding the nested enumerator makes this coroutine wait until that walk
                // finishes.
                yield return TweenAlongPathCoroutine(crossingTransform, finalPath
                    , sBetweenPathSegments, Ease.Linear, Ease.Linear);
            }
            else
            {
                yield return TweenAlongPathCoroutine(crossingTransform, path
                    , sBetweenPathSegments, Ease.Linear, Ease.Linear);
            }
        }
    }

    #endregion

    #region Game Mechanics

    /// <summary>
    /// Builds one clickable button for an entrance and appends it to EntranceBtnsGOs, so
    /// entranceIndex must equal the list's current count for indices to line up.
    /// </summary>
    public void SpawnEntranceButton(int entranceIndex, System.Action callBackOnPressed)
    {
        GameObject entranceBtn =
            Instantiate(BoogieWoogieManager.instance.entranceButtonPrefab, transform, false);

        // The entrance position from the model is used as the button's local position under this
        // view.
        Vector3 localPos = _model.GetWorldPosEntrance(entranceIndex);

        Vector2 boxColliderSize = Vector2.one;
        var entranceCell = _model._entrances[entranceIndex];
        var dir = entranceCell.GetEntranceDirection(_model); 
        // Left or right entrances get a collider two frame thicknesses wide and two cells tall,
        // others two cells wide and two frame thicknesses tall; e.g. frameThickness 0.1 and 1x1
        // cells give 0.2x2 for a left entrance.
        if (dir == Direction.Left || dir == Direction.Right)
        {
            boxColliderSize =
                new Vector2(BoogieWoogieManager.instance.frameThickness * 2f, _model.m_Desc.MCellSize.y * 2);
        }
        else
        {
            boxColliderSize =
                new Vector2(_model.m_Desc.MCellSize.x * 2, BoogieWoogieManager.instance.frameThickness * 2f);
        }


        entranceBtn.GetComponent<BoxCollider2D>().size = boxColliderSize;
        // Both child sprites are square and sized from the cell height only: half of it for the
        // first child and 0.55 of it for the second.
        entranceBtn.transform.GetChild(0).GetComponent<SpriteRenderer>().size =
            new Vector2(_model.m_Desc.MCellSize.y * 0.5f, _model.m_Desc.MCellSize.y * 0.5f);
        entranceBtn.transform.GetChild(1).GetComponent<SpriteRenderer>().size =
            new Vector2(_model.m_Desc.MCellSize.y * 0.55f, _model.m_Desc.MCellSize.y * 0.55f);
        entranceBtn.transform.localPosition =
            new Vector3(localPos.x, localPos.y, BWVisualSettings.Instance.EntranceBtnZPos);

        entranceBtn.transform.GetChild(0).GetComponent<SpriteRenderer>().color = _details.ColorPalette.PlayerColor.Value;

        EventTrigger.Entry entry = new EventTrigger.Entry()
        {
            eventID = EventTriggerType.PointerClick,
        };
        // The click listener is added only when the prefab has an EventTrigger; a null callback is
        // ignored on click.
        entry.callback.AddListener((data) => { callBackOnPressed?.Invoke(); });

        entranceBtn.GetComponent<EventTrigger>()?.triggers.Add(entry);

        // From level index 3 on, the buttons' Pulsate components are disabled.
        if (BoogieWoogieManager.instance.CurrentLevelIndex > 2)
        {
            foreach (var pulsate in entranceBtn.GetComponentsInChildren<Pulsate>())
            {
                pulsate.enabled = false;
            }
        }

        EntranceBtnsGOs.Add(entranceBtn);
    }


    public void ReevaluateAllEntranceButtons()
    {
        // Remaining moves are the maximum minus the moves used, e.g. 5 and 5 give 0 and all
        // buttons are hidden; a negative result does not trigger the hide.
        int nrOfPlayerMoves = _owner.maxNrOfMoves.Value - _owner.nrOfPlayerMoves.Value;
        if (_owner.CheckIfPuzzleSolved() || nrOfPlayerMoves == 0)
        {
            HideEntranceButtonsAnimated();
            return;
        }

        int count = EntranceBtnsGOs.Count;
        // Button i is shown and clickable only while the model reports entrance i open; closed
        // ones play their tween backwards and lose their collider.
        for (int i = 0; i < count; i++)
        {
            if (_model.IsEntranceOpen(i))
            {
                EntranceBtnsGOs[i].GetComponent<DOTweenAnimation>()?.DOPlayForward();
                EntranceBtnsGOs[i].GetComponent<BoxCollider2D>().enabled = true;
            }
            else
            {
                EntranceBtnsGOs[i].GetComponent<DOTweenAnimation>()?.DOPlayBackwards();
                EntranceBtnsGOs[i].GetComponent<BoxCollider2D>().enabled = false;
            }
        }
    }

    /// <summary>
    /// Plays every button's tween backwards and disables every collider, whatever the entrance
    /// state.
    /// </summary>
    public void HideEntranceButtonsAnimated()
    {
        int count = EntranceBtnsGOs.Count;
        for (int i = 0; i < count; i++)
        {
            EntranceBtnsGOs[i].GetComponent<DOTweenAnimation>()?.DOPlayBackwards();
            EntranceBtnsGOs[i].GetComponent<BoxCollider2D>().enabled = false;
        }
    }

    /// <summary>
    /// Spawns one button per model entrance in index order; with animated true it waits
    /// msBetweenEntranceSpawns after each, and a cancelled token stops further spawns.
    /// </summary>
    public async Task SpawnEntrances(bool animated, CancellationToken token)
    {
        for (int i = 0; i < _model._entrances.Count; i++)
        {
            // Copies the loop index so each callback reports its own entrance; the for-loop
            // variable itself is shared by all iterations.
            int i1 = i;
            SpawnEntranceButton(i, () => { _owner.OnEntranceButtonPressed(i1); });

            if (animated)
            {
                if (token.IsCancellationRequested)
                {
                    break;
                }

                await WebGLDelay.Delay(CreateLevelTimingSettings.Instance.msBetweenEntranceSpawns, token);
            }
        }
    }

    #endregion
}
