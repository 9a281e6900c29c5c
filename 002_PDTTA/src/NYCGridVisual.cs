/*
 * Renders a level grid as one mesh with a quad per cell, colors each quad from its tile state, and
 * places pooled line walls, words and letter pickups on top. Create must run first: it stores the
 * grid, sets the material, makes a child TrafficManager and builds the shared _vertices and
 * _colors arrays. RedrawCompletely and RedrawCell then edit those arrays in place and assign them
 * back to the mesh. Walls taken from the pool are kept in _cachedWalls until ReturnPoolObjects
 * releases them. SetupWords turns the level's translated text into word objects placed in the
 * grid's rects, plus one pickup per letter on solution-path and side-path tiles.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using DG.Tweening;
using I2.Loc;
using NYCity;
using WelneRia.Swizzle;
using BrilaNex.Core;
using BrilaNex.Core.Singleton;
using UnityAtoms.BaseAtoms;
using UnityEngine;
using Debug = UnityEngine.Debug;
using Random = UnityEngine.Random;

public class NYCGridVisual : MonoBehaviour
{
   #region Variables

   // Components
   private NYCLevelGrid       _grid;
   /// <summary>
   /// Holds a quad per cell; cell (x, z) owns four vertices starting at (z * cols + x) * 4, and
   /// every per-cell method relies on that same layout.
   /// </summary>
   private Mesh               _mesh;
   /// <summary>
   /// Keys are tile states with the NonColoredMask bits removed; a state with no entry is drawn
   /// magenta.
   /// </summary>
   public  NYCTileStateToColorMapSO tileColors;
   private Transform          _wallParent;
   /// <summary>
   /// Wall line colors, picked in SpawnWall by the state of the tile the wall belongs to.
   /// </summary>
   [SerializeField] private ColorConstant     _normalBackgroundColor;
   [SerializeField] private ColorConstant     _centralParkColor;
   [SerializeField] private ColorConstant     _darknessColor;
   [SerializeField] private Material          _meshMaterial;
   /// <summary>
   /// Hidden by default and shown only for the tilted camera state in CreateRenderData.
   /// </summary>
   [SerializeField] GameObject                _gridFrame;
   private Transform          _pickupsParent;
   private Transform          _wordsParent;
   private Transform          _laneBuildersParent;
   public  NYCLevelGrid Grid => _grid;

   // Generation Data
   [SerializeField] private NYCityLevelData _levelGenerationData;

   // Traffic
   private TrafficManager _trafficManager;

   // Details
   private Color[] _colors;
   /// <summary>
   /// Kept as fields so per-cell updates can change a few entries and then assign the whole array
   /// back to _mesh.
   /// </summary>
   private Vector3[] _vertices;

   // Pooling
   private List<GameObject> _cachedWalls = new List<GameObject>();

   // Letters
   public float WallThicknessPercentage = 0.1f;
   public TrafficManager TrafficManager => _trafficManager;

   // Animations
   private List<Tweener> _tweeners = new List<Tweener>();

   /// <summary>
   /// Lane builder objects handed over through AddLaneBuilder.
   /// </summary>
   private List<GameObject> _laneBuilders = new List<GameObject>();

   #endregion

   #region Setup

   /// <summary>
   /// Child transforms are looked up by exact name, so the prefab needs children called Walls,
   /// Pickups, Words and LaneBuilders.
   /// </summary>
   private void Awake() {
      _wallParent     = transform.Find("Walls");
      _pickupsParent     = transform.Find("Pickups");
      _wordsParent       = transform.Find("Words");
      _laneBuildersParent		= transform.Find("LaneBuilders");
   }

   /// <summary>
   /// Before Create runs, _trafficManager is null and StartTraffic does nothing, so enabling the
   /// object early is harmless.
   /// </summary>
   private void OnEnable() {
      StartTraffic();
   }

   private void OnDisable() {
      StopTraffic();
   }

   /// <summary>
   /// A null grid is stored and the method returns before any renderer, traffic or mesh data is
   /// built. Each successful call makes a new TrafficManager child object.
   /// </summary>
   public void Create(NYCLevelGrid grid) {
      _grid = grid;

      if (_grid == null) {
         return;
      }

      this.gameObject.GetOrAddComponent<MeshRenderer>().materials = new Material[] { _meshMaterial };

      GameObject trafficManagerObject = new GameObject("TrafficManager");
      trafficManagerObject.transform.SetParent(this.transform);
      _trafficManager = trafficManagerObject.AddComponent<TrafficManager>();
      _trafficManager.Init(grid);

      // Needs _grid to be assigned first, because the mesh size comes from its rows and columns.
      CreateRenderData();
   }

   /// <summary>
   /// Example: 10 columns and 8 rows give 80 cells, 320 vertices and 480 triangle indices. Colors
   /// stay at their default zero values until a redraw writes them.
   /// </summary>
   private void CreateRenderData() {
      int cols = _grid.Cols;
      int rows = _grid.Rows;

      float cellWidth  = _grid.CellWidth;
      float cellHeight = _grid.CellHeight;

      //Setting lengths of arrays
      int cellCount   = rows * cols;
      int vertexCount = cellCount * 4;
      int indexCount  = cellCount * 6;

      _mesh = new Mesh();

      _vertices = new Vector3[vertexCount];
      int[]     triangles = new int[indexCount];
      Vector3[] normals   = new Vector3[vertexCount];
      Vector2[] texCoords = new Vector2[vertexCount];

      _colors = new Color[vertexCount];

      for (int x = 0; x < cols; x++) {
         for (int z = 0; z < rows; z++) {
            // Row-major index. With 10 columns, cell (3, 2) is index 23, uses vertices 92 to 95
            // and triangle indices 138 to 143.
            int cellIndex      = z * cols + x;
            int vertexOffset   = cellIndex * 4;
            int triangleOffset = cellIndex * 6;

            //Quad Background
            Vector3 worldPos = _grid.GetLocalPos(x, z);
            // Writes this cell's four vertices, six indices, UVs and normals at the offsets
            // computed above, so quads never overlap in the arrays.
            MeshHelpers.FillQuad(cellWidth, cellHeight, true, worldPos, ref _vertices, vertexOffset, ref triangles, triangleOffset, ref texCoords, vertexOffset, ref normals, vertexOffset);
         }
      }

      _mesh.vertices = _vertices;
      _mesh.SetTriangles(triangles, 0);
      _mesh.normals = normals;
      _mesh.uv      = texCoords;
      _mesh.colors  = _colors;

      MeshFilter meshFilter = gameObject.GetOrAddComponent<MeshFilter>();
      meshFilter.mesh = _mesh;

      // The frame scales with the row count: 10 rows give a local scale of 2 on every axis.
      _gridFrame.SetActive(false);
      if (_grid.GridDetails.CameraState == NYCCameraManager.CameraState.Tilted25D) {
	      _gridFrame.SetActive(true);
	      _gridFrame.transform.localScale = Vector3.one * 0.2f * _grid.Rows;
      }
   }

   /// <summary>
   /// Walls from the last draw are released first, so repeated full redraws do not pile up wall
   /// objects.
   /// </summary>
   public void RedrawCompletely() {
      ReturnPoolObjects();
      UpdateCompleteGrid(false);
   }

   /// <summary>
   /// Walls are spawned only in play mode, where the pool exists. The color and vertex arrays go to
   /// the mesh once at the end instead of once per cell. Animated color changes also push colors on
   /// each tween step.
   /// </summary>
   void UpdateCompleteGrid(bool animated) {
      int cols = _grid.Cols;
      int rows = _grid.Rows;

      for (int x = 0; x < cols; x++) {
         for (int z = 0; z < rows; z++) {
            UpdateCellColorInternal(x, z, animated);
            UpdateCellPosInternal(x, z);
            if (Application.isPlaying) {
               SpawnWalls(x, z);
            }
         }
      }

      _mesh.colors   = _colors;
      _mesh.vertices = _vertices;
   }

   /// <summary>
   /// Bridge tiles get all four vertices set to FigurativeTileZPos and every other tile gets 0, so
   /// calling it twice gives the same result.
   /// </summary>
   private void UpdateCellPosInternal(int i, int j) {
	   int vertexIndexBase = (j * _grid.Cols + i) * 4;

      if (NYCTile.IsBridge(_grid[i, j].state)) {
         _vertices[vertexIndexBase + 0] = _vertices[vertexIndexBase + 0]._xyp(NYCVisualSetupData.Instance.FigurativeTileZPos);
         _vertices[vertexIndexBase + 1] = _vertices[vertexIndexBase + 1]._xyp(NYCVisualSetupData.Instance.FigurativeTileZPos);
         _vertices[vertexIndexBase + 2] = _vertices[vertexIndexBase + 2]._xyp(NYCVisualSetupData.Instance.FigurativeTileZPos);
         _vertices[vertexIndexBase + 3] = _vertices[vertexIndexBase + 3]._xyp(NYCVisualSetupData.Instance.FigurativeTileZPos);
      }
      else {
         _vertices[vertexIndexBase + 0] = _vertices[vertexIndexBase + 0]._xyp(0);
         _vertices[vertexIndexBase + 1] = _vertices[vertexIndexBase + 1]._xyp(0);
         _vertices[vertexIndexBase + 2] = _vertices[vertexIndexBase + 2]._xyp(0);
         _vertices[vertexIndexBase + 3] = _vertices[vertexIndexBase + 3]._xyp(0);
      }
   }

   /// <summary>
   /// Only tiles whose first GetWallCount value is at least 3 get walls, and only if they are
   /// walkable or a non-walkable lane. A wall is drawn only when the neighbour Step cells away on
   /// that side is inside the grid, walkable and not fully walled.
   /// </summary>
   private void SpawnWalls(int i, int j) {
      NYCTile cachedTile = _grid[i, j];

      if (cachedTile.GetWallCount().Item1 < 3) {
	      return;
      }

      if (!cachedTile.Walkable && !cachedTile.NonWalkableLane) {
	      return;
      }

      float wallThickness = GetWallThickness();

      // Wall index to neighbour offset: 0 is -Step in y, 1 is +Step in x, 2 is +Step in y and 3 is
      // -Step in x. These match the edges that GetWallStartEnd draws for each index.
      int[] dx = { 0, NYCLevelGenerator.Step, 0, -NYCLevelGenerator.Step };
      int[] dy = { -NYCLevelGenerator.Step, 0, NYCLevelGenerator.Step, 0 };

      // Loop over all possible walls and spawn them
      for (int wallIndex = 0; wallIndex < cachedTile.walls.Length; wallIndex++) {
         int x = i + dx[wallIndex];
         int y = j + dy[wallIndex];

		    // For each wall see if that wall is actually solid
         if (!cachedTile.walls[wallIndex] || !_grid.InsideGrid(x, y)) continue;

         NYCTile otherCachedTile = _grid[x, y];
         if (otherCachedTile.GetWallCount().Item1 == 4 || !otherCachedTile.Walkable)
	         continue;
         SpawnWall(cachedTile.gridIndex, wallIndex, wallThickness);
		}
   }

   /// <summary>
   /// An empty pool returns null and the wall is skipped. Any wall that is obtained is tracked
   /// before setup so it can always be released.
   /// </summary>
   private void SpawnWall(int gridIndex, int wallIndex, float wallThickness) {
      GameObject wall = MonoSingleton<NYCPools>.instance.Walls.Get(true);

      if (wall == null) {
         return;
      }

      _cachedWalls.Add(wall);

      wall.transform.SetParent(_wallParent);
      wall.transform.position = Vector3.zero;
      wall.SetActive(true);

      LineRenderer lineRenderer = wall.GetComponent<LineRenderer>();
      if (lineRenderer != null) {
         lineRenderer.widthMultiplier = wallThickness;
         lineRenderer.positionCount   = 2;
         (Vector3 start, Vector3 end) wallStartEnd = GetWallStartEnd(gridIndex, wallIndex);
         lineRenderer.SetPositions(new Vector3[] { wallStartEnd.start, wallStartEnd.end });

         // CentralPark is checked before Darkness, so a tile with both states uses the park color.
         if (_grid[gridIndex].IsState(NYCTileState.CentralPark)) {
            lineRenderer.startColor = _centralParkColor.Value;
            lineRenderer.endColor   = _centralParkColor.Value;
         }
         else if (_grid[gridIndex].IsState(NYCTileState.Darkness)) {
            lineRenderer.startColor = _darknessColor.Value;
            lineRenderer.endColor = _darknessColor.Value;
         }
         else {
            lineRenderer.startColor = _normalBackgroundColor.Value;
            lineRenderer.endColor = _normalBackgroundColor.Value;
         }
      }
   }

   /// <summary>
   /// Each edge is moved inward by half the wall thickness so the line sits inside the cell.
   /// Example: center (0,0), cell 1 by 1, thickness 0.1 give an overflow of 0.05, so wall 1 runs
   /// from (0.45,-0.5) to (0.45,0.5) and wall 0 lies at y = -0.45. An index outside 0 to 3 leaves
   /// both points at the origin apart from z.
   /// </summary>
   private (Vector3, Vector3) GetWallStartEnd(int gridIndex, int wallIndex) {
      Vector2 center    = _grid.GetWorldPos(gridIndex);
      Vector2 topleft   = center - new Vector2(_grid.CellWidth, _grid.CellHeight) * 0.5f;
      Vector2 bottomright = center + new Vector2(_grid.CellWidth, _grid.CellHeight) * 0.5f;

      float overflow = GetWallThickness() * 0.5f;

      Vector3 wallStart = Vector3.zero;
      Vector3 wallEnd   = Vector3.zero;

      if (wallIndex == 0) {
         wallStart = new Vector2(topleft.x, topleft.y + overflow);
         wallEnd   = new Vector2(bottomright.x, topleft.y + overflow);
      }

      if (wallIndex == 1) {
         wallStart = new Vector2(bottomright.x - overflow, topleft.y);
         wallEnd   = new Vector2(bottomright.x - overflow, bottomright.y);
      }

      if (wallIndex == 2) {
         wallStart = new Vector2(topleft.x, bottomright.y - overflow);
         wallEnd   = new Vector2(bottomright.x, bottomright.y - overflow);
      }

      if (wallIndex == 3) {
         wallStart = new Vector2(topleft.x + overflow, topleft.y);
         wallEnd   = new Vector2(topleft.x + overflow, bottomright.y);
      }

      wallStart.z = NYCVisualSetupData.Instance.WallZ;
      wallEnd.z   = NYCVisualSetupData.Instance.WallZ;

      return (wallStart, wallEnd);
   }

   /// <summary>
   /// Cheaper than RedrawCompletely for a single cell, but it still assigns the full arrays and
   /// does not touch walls.
   /// </summary>
   public void RedrawCell(int i, int j, bool animated) {
      UpdateCellColorInternal(i, j, animated);
      UpdateCellPosInternal(i, j);
      _mesh.colors   = _colors;
      _mesh.vertices = _vertices;
   }

   /// <summary>
   /// Removes the non-colored flag bits before the lookup, so flags outside the color mask do not
   /// change the chosen color.
   /// </summary>
   private void UpdateCellColorInternal(int i, int j, bool animate) {
      int cols = _grid.Cols;

      int vertexOffset = (j * cols + i) * 4;

      Color cachedTileColor = Color.magenta;
      // Strip all non colored flags
      NYCTileState strippedState = _grid[i, j].state & ~NYCTileState.NonColoredMask;

      if (tileColors.Value.ContainsKey(strippedState)) {
         cachedTileColor = tileColors.Value[strippedState].Value;
      }

      // Animating is used for filling in the grid piece by since it's somewhat more performant than creation separate meshes for every piece
      if (animate) {
	      // The tween starts from the cell's first vertex color and on each step writes all four
	      // vertices through UpdateColorAndMesh over GridCellColorFadeInDuration.
	      int vertexOffsetCached = vertexOffset;
	      _tweeners.Add(DOTween.To(() => _colors[vertexOffsetCached], x => UpdateColorAndMesh(vertexOffsetCached, x), cachedTileColor, NYCVisualSetupData.Instance.GridCellColorFadeInDuration));
      }
      else {
         _colors[vertexOffset + 0] = cachedTileColor;
         _colors[vertexOffset + 1] = cachedTileColor;
         _colors[vertexOffset + 2] = cachedTileColor;
         _colors[vertexOffset + 3] = cachedTileColor;
      }
   }

   /// <summary>
   /// Runs on every tween step and assigns the whole color array to the mesh each time.
   /// </summary>
   void UpdateColorAndMesh(int vertexOffset, Color color) {
      _colors[vertexOffset + 0] = color;
      _colors[vertexOffset + 1] = color;
      _colors[vertexOffset + 2] = color;
      _colors[vertexOffset + 3] = color;

      _mesh.colors = _colors;
   }

   private void OnDrawGizmos() {
   }

   public static void DrawStraight(Vector3[] waypoints, float thickness = 20) { }

   /// <summary>
   /// Debug overlays switched on and off in NYCDebugSettings; they need a grid from Create and a
   /// main camera.
   /// </summary>
   private void OnGUI() {
      if (SingletonScriptableObject<NYCDebugSettings>.Instance.ShowGridCoords) {
         GUIStyle style = new GUIStyle();
         style.fontSize = 10;
         ColorUtility.TryParseHtmlString("#106300", out Color col);
         GUI.color = col;

         foreach (NYCTile _ in _grid) {
            NYCTile       tile     = _;
            Vector2Int    gridPos  = _grid.GetCellCoord(tile.gridIndex);
            Vector3       position = Camera.main.WorldToScreenPoint(_grid.GetWorldPos(tile.gridIndex));
            // Screen y is flipped with pixelHeight because GUI rects measure from the top of the
            // screen and WorldToScreenPoint measures from the bottom.
            Rect          rect     = new Rect(position.x - style.lineHeight * 0.5f, Camera.main.pixelHeight - position.y, 300, 300);
            string        text     = string.Format("({0},{1})", gridPos.x, gridPos.y);
            GUI.Label(rect, text);
         }
      }

      if (SingletonScriptableObject<NYCDebugSettings>.Instance.ShowGridIndices) {
         GUIStyle style = new GUIStyle();
         style.fontSize = 10;
         ColorUtility.TryParseHtmlString("#106300", out Color col);

         foreach (NYCTile _ in _grid) {
            NYCTile       tile     = _;
            GUI.color = col;
            // Tiles listed in DeadEnds are labelled green. The lookup scans the whole list for
            // each tile.
            if (_grid.DeadEnds.FindIndex(x => x.gridIndex == tile.gridIndex) != -1) {
               GUI.color = Color.green;
            }
            Vector2Int    gridPos  = _grid.GetCellCoord(tile.gridIndex);
            Vector3       position = Camera.main.WorldToScreenPoint(_grid.GetWorldPos(tile.gridIndex));
            Rect          rect     = new Rect(position.x - style.lineHeight * 0.5f, Camera.main.pixelHeight - position.y, 300, 300);
            string        text     = string.Format("{0}", tile.gridIndex);
            GUI.Label(rect, text);
         }
      }

      if (SingletonScriptableObject<NYCDebugSettings>.Instance.ShowGridStates) {
         GUIStyle style = new GUIStyle();
         style.fontSize = 7;
         GUI.color      = Color.green;
         foreach (NYCTile _ in _grid) {
            NYCTile tile = _;
            NYCTileState state = tile.state;

            int offsetY = 0;
            foreach (NYCTileState enumerable in Enum.GetValues(typeof(NYCTileState))) {
               NYCTileState tileStateMask = enumerable;

               // Dismiss the inverted flag of tile
               if (tileStateMask == NYCTileState.NonColoredMask ||
                   tileStateMask == NYCTileState.Figurative ||
                   tileStateMask == NYCTileState.Background ||
                   !NYCLevelGrid.IsState(state, tileStateMask)) {
                  continue;
               }
               // The counter goes up before the first label, so even the first state label sits
               // one line height above the cell, and each further label stacks higher.
               offsetY++;
               Vector3 position  = Camera.main.WorldToScreenPoint(_grid.GetWorldPos(tile.gridIndex));
               Rect    rect      = new Rect(position.x - style.lineHeight * 0.5f, Camera.main.pixelHeight - position.y - (style.lineHeight * offsetY), 300, 300);
               string  stateText = NYCTile.TileStateToShortString(tileStateMask);
               // States without a short name fall back to their enum name.
               if (stateText == "") {
                  stateText = Enum.GetName(typeof(NYCTileState), tileStateMask);
               }
               GUI.Label(rect, stateText);
            }
         }
      }
   }

   /// <summary>
   /// The list is cleared even when no pool exists, so objects are never released twice.
   /// </summary>
   public void ReturnPoolObjects() {
      if (!MonoSingleton<NYCPools>.InstanceIsNull) {
         foreach (GameObject _ in _cachedWalls) {
            GameObject wall = _;
            MonoSingleton<NYCPools>.instance.Walls.Release(wall);
         }
      }
      _cachedWalls.Clear();
   }

   private void OnDestroy() {
      ReturnPoolObjects();
   }

   /// <summary>
   /// The pickup is moved away from the tile's gap direction by the wall thickness and scaled by
   /// cell height on both axes. It is parented under Pickups, which GetRemainingPickups counts.
   /// </summary>
   public GameObject SpawnPickup(NYCTile nycTile, char letterChar, NYCLetterSpace associatedletterSpace, NYCLevelGrid _lastGridCreated, Material letterMaterial) {
      Vector2    cellSize  = new Vector2(_lastGridCreated.CellWidth, _lastGridCreated.CellHeight);
      Vector2    position  = _lastGridCreated.GetWorldPos(nycTile.gridIndex);
      Vector2    vector    = Vector2.Scale(-nycTile.GetGapDirectionFor3WalledTile(_lastGridCreated), GetWallThickness()._ff());
      position += vector;
      GameObject go        = Instantiate(SingletonScriptableObject<NYCVisualSetupData>.Instance.PickupPrefab);
      Letter     letter    = go.GetComponent<Letter>();
      letter.SetMaterial(letterMaterial);
      letter.LetterChar                    = letterChar;
      letter.LetterSpace                   = associatedletterSpace;
      go.transform.position                = new Vector3(position.x, position.y, NYCVisualSetupData.Instance.LetterZPos);
      go.transform.localScale              = new Vector3(cellSize.y, cellSize.y, 1);
      go.transform.parent                  = _pickupsParent;
      return go;
   }

   /// <summary>
   /// Counts every child of the Pickups transform, so it is only correct while that parent holds
   /// nothing but pickups.
   /// </summary>
   public int GetRemainingPickups() {
      return _pickupsParent.childCount;
   }

   static readonly int BaseColor = Shader.PropertyToID("_BaseColor");

   /// <summary>
   /// Example: the text "BIG APPLE" gives the words BIG and APPLE and 8 letters. The method stops
   /// early if the level index is out of range, the text is empty, there are too few spawn tiles
   /// for all letters or there are fewer rects than words.
   /// </summary>
   public void SetupWords(NYCLevelGrid grid, int levelIndex) {
      if (levelIndex < 0 || levelIndex >= _levelGenerationData.WordsPerLevel.Count) {
         return;
      }

      // The translation is requested with the language overridden to English.
      string levelText = LocalizationManager.GetTranslation(_levelGenerationData.WordsPerLevel[levelIndex].mTerm, true, 0, true, true, null, "English");
      if (string.IsNullOrEmpty(levelText)) {
         return;
      }

      Material textMat = GetTextMaterial(levelIndex);

      grid.ClearWords();

      // If the solution path gives no tiles, setup stops even when side-path tiles alone would be
      // enough.
      List<NYCTile> spawnPositions = GetSolutionPathLetterSpawnPositions(grid);

      if (spawnPositions.Count == 0) {
         Debug.LogError("No spawn positions to spawn letters on. Investigate!!");
         return;
      }

      List<string> words                  = new List<string>();
      int          numberOfLetttesToSpawn = 0;
      string       debugSpawnString       = "";
      foreach (string learnTerm in levelText.Split(' ')) // Space seperates words
      {
	      words.Add(learnTerm);
	      numberOfLetttesToSpawn += learnTerm.Length;
	      debugSpawnString       += learnTerm + " ";
      }

      // Random path spawn points

      List<NYCTile> solutionPath = grid.GetSolutionPath();
      // Side-path candidates are all walkable tiles not on the solution path, filtered by the same
      // rules as the solution-path tiles.
      List<NYCTile> sidePath     = grid.WalkableTiles.Except(solutionPath).ToList();

      FilterPickupSpawnPositions(sidePath);
      if (numberOfLetttesToSpawn > spawnPositions.Count + sidePath.Count) {
         Debug.LogError($"Not enough spawn positions to spawn letters on. We need {numberOfLetttesToSpawn} ({debugSpawnString}) but only have {spawnPositions.Count + sidePath.Count}. Might be because localization failed");
         return;
      }

      // Get sorted rects
      grid.SortRectsTopDown();
      List<RectInt> sortedRects = grid.GetRects();
      //ASSERT
      if (sortedRects.Count < words.Count) {
         Debug.LogError($"[NYCLevelGenerator::SetupWords] Don't have enough rects. Need {words.Count} and only have {sortedRects.Count}");
         return;
      }

      // Centers the run of words among the sorted rects. Example: 7 rects and 2 words give
      // startWord 3 - 1 = 2, so the words use rects 2 and 3. Because there are at least as many
      // rects as words, the last index used is at most the last rect.
      int centerRect = Mathf.FloorToInt(sortedRects.Count * 0.5f);
      int centerWord = Mathf.FloorToInt(words.Count     * 0.5f);

      int startWord = centerRect - centerWord;

      GameObject visualGameObject = grid.Visual;

      for (int i = 0; i < words.Count; i++) {
         // The word object is created under grid.Visual before the null check, so a null entry
         // still leaves an empty word object there.
         NYCWord nycWordBh = Instantiate(SingletonScriptableObject<NYCVisualSetupData>.Instance.WordPrefab, visualGameObject.transform, false).GetComponent<NYCWord>();

         string word = words[i];
         if (word == null) continue;

         nycWordBh.Word = word;
         nycWordBh.SetMaterial(textMat);

         grid.AddWord(nycWordBh);

         SetWordTransform(sortedRects[startWord + i], nycWordBh);

         // The letter spawning positions are sorted from the entrance of the random, so it is impossible the pick a letter near the end.
         int nonValidPosition = 0;

         for (int j = 0; j < nycWordBh.Word.Length; j++) {
            if (word[j] == ' ') {
               nonValidPosition++;
               continue;
            }

            NYCTile spawnNycTile = null;
            //Picks tile for wrong letter
            if (i == 0) {
	            if (spawnPositions.Count > 0) {
		            spawnNycTile = spawnPositions.GetRandomValueAndRemove();
	            }
	            else if (sidePath.Count > 0) {
		            spawnNycTile = sidePath.GetRandomValueAndRemove();
	            }
	            else {
		            Debug.LogError("[NYCLevelGenerator::SetupWords] No spawnpositions left? This should never happen!!");
		            continue;
	            }
            }
            // Sidepath for the rest of the cases

            else if (sidePath.Count > 0) {
               spawnNycTile = sidePath.GetRandomValueAndRemove();
            }
            else if (spawnPositions.Count > 0) {
               spawnNycTile = spawnPositions.GetRandomValueAndRemove();
            }
            else {
               Debug.LogError("[NYCLevelGenerator::SetupWords] No spawnpositions left? This should never happen!!");
               continue;
            }

            // Goes through the grid's own visual component, which may differ from this instance.
            grid.VisualComponent.SpawnPickup(spawnNycTile, nycWordBh.Word[j], nycWordBh.GetLetterSpaceForIndex(j - nonValidPosition), grid, textMat);
         }
      }
   }

   /// <summary>
   /// Finds paths from entrance 0 to the grid's dead ends, drops the solution-path tiles from each,
   /// and returns the filtered tiles of the longest remaining path.
   /// </summary>
   List<NYCTile> GetSidePathSpawnPositions(NYCLevelGrid grid) {
      List<NYCTile> solutionPath = grid.GetSolutionPath();
      List<List<NYCTile>> allPaths = new List<List<NYCTile>>();
      int maxPaths = 20;

      int loops = 0;
      List<int> availableDeadEnds = new List<int>();

      for (int i = 0; i < grid.DeadEnds.Count; i++) {
	      availableDeadEnds.Add(grid.DeadEnds[i].gridIndex);
      }

      for (int i = 0; i < availableDeadEnds.Count && i < maxPaths; i--, i++) {
         int randomIndex = availableDeadEnds.GetRandomValueAndRemove();
         List<NYCTile> deadEndPath = grid.FindPath(grid.GetEntrance(0), randomIndex);

         if (deadEndPath != null) {
            List<NYCTile> newPath = deadEndPath.Except(solutionPath).ToList();
            if (newPath.Count > 0) {
               allPaths.Add(newPath);
            }
         }
         loops++;
      }
      // Sorts by descending length, so index 0 is the longest side path.
      allPaths.Sort((List<NYCTile> a, List<NYCTile> b) => b.Count.CompareTo(a.Count));

      // With this set to 1, only the longest path gives spawn tiles.
      int numerOfValidPaths = 1;
      List<NYCTile> spawnPositions = new List<NYCTile>();
      for (int j = 0; j < numerOfValidPaths && allPaths.Count > 0; j++) {
         List<NYCTile> validPath = allPaths[0];
         allPaths.RemoveAt(0);

         // Filter tiles
         FilterPickupSpawnPositions(validPath);
         spawnPositions.AddRange(validPath);
      }
      return spawnPositions;
   }

   // Transform words into the center of the area and scale accordingly
   void SetWordTransform(RectInt area, NYCWord wordBh) {
      // The row comes from the alignment. For an area at (2,3) of size 6 by 4, top gives (2,3),
      // middle gives (2,5) and bottom gives (2,6). The column is always xMin, and an alignment not
      // listed throws.
      NYCLevelGrid.RectAlignment alignmentRect = _grid.GetAlignmentRect(area);
      Vector2Int spawnPosition;
      switch (alignmentRect) {
         case NYCLevelGrid.RectAlignment.TopRight:
         case NYCLevelGrid.RectAlignment.Top:
         case NYCLevelGrid.RectAlignment.TopLeft:
            spawnPosition = area.position;
            break;
         case NYCLevelGrid.RectAlignment.MiddleRight:
         case NYCLevelGrid.RectAlignment.Middle:
         case NYCLevelGrid.RectAlignment.MiddleLeft:
            spawnPosition = new Vector2Int(area.xMin, Mathf.FloorToInt(area.center.y));
            break;
         case NYCLevelGrid.RectAlignment.BottomRight:
         case NYCLevelGrid.RectAlignment.Bottom:
         case NYCLevelGrid.RectAlignment.BottomLeft:
            spawnPosition = new Vector2Int(area.xMin, area.yMax - 1);
            break;
         default:
            throw new ArgumentOutOfRangeException();
      }

      float cellWidth = _grid.CellWidth;
      float targetWidth = (wordBh.Word.Length * cellWidth);

      // Compares the area width with the word's letter count times cellWidth. Example: cellWidth
      // 1, 8 letters and an area 6 wide and 4 high give a width scale of 0.75 and a height scale
      // of about 2.67, so the current scale is multiplied by 0.75 and the word shifts half a cell
      // left.
      if (area.width <= targetWidth) {
	      float widthScale = area.width / targetWidth;
	      float heightScale = area.height/(_grid.CellHeight * 1.5f);
	      wordBh.transform.localScale *= Mathf.Min(widthScale, heightScale);
	      Vector2 halfLetterWidth = Vector2.right * (cellWidth * 0.5f);
	      Vector2 spawnPositionWithRightOffset = _grid.GetWorldPos(spawnPosition) - halfLetterWidth;
	      wordBh.gameObject.transform.position = spawnPositionWithRightOffset._xyp(NYCVisualSetupData.Instance.WordZPos);
      }
      else {
         // A word that fits is placed half a cell to the right of the spawn cell's center and
         // keeps its scale.
         Vector2 center     = _grid.GetWorldPos(spawnPosition) + Vector2.right * (cellWidth * 0.5f);
         wordBh.gameObject.transform.position = center._xyp(NYCVisualSetupData.Instance.WordZPos);
		}
   }

   /// <summary>
   /// A null solution path gives an empty list. Otherwise the first three tiles and the last tile
   /// are dropped, so the path needs at least four tiles or RemoveAt throws.
   /// </summary>
   private List<NYCTile> GetSolutionPathLetterSpawnPositions(NYCLevelGrid grid) {
      List<NYCTile> spawnPositions = new List<NYCTile>();
      List<NYCTile>

	      solutionPath = grid.GetSolutionPath();

      // Ask grid about its solutionpath
      if (solutionPath != null) {
	      // Remove top three tiles. We don't want to spawn words just above
         solutionPath.RemoveAt(0);
         solutionPath.RemoveAt(0);
         solutionPath.RemoveAt(0);

         //Not the end
         solutionPath.RemoveAt(solutionPath.Count - 1);

         // Remove marching lines on right
         for (int i = solutionPath.Count - 1; i >= 0; i--) {
	         // Right of last solution lane
	         if (_grid.GetCellCoord(solutionPath[i].gridIndex).x > _grid.VerticalWalkableLanes[^1]) {
		         if (solutionPath[i].GetWallCount().Item1 != 2) {
			         break;
		         }
		         solutionPath.RemoveAt(i);
	         }
         }

         FilterPickupSpawnPositions(solutionPath);
         spawnPositions.AddRange(solutionPath);
     }
      return spawnPositions;
   }

   /// <summary>
   /// Filters the list in place, removing bridges, one-tile dead ends, and tiles with odd x whose y
   /// parity equals bridgeOffset. Example: 11 rows give an offset of 1, which removes odd x with
   /// odd y; 9 rows give 0, which removes odd x with even y.
   /// </summary>
   private void FilterPickupSpawnPositions(List<NYCTile> tiles) {
      int bridgeOffset = _grid.Rows % 4 == 3 ? 1 : 0;

      for (int i = 0; i < tiles.Count; i++) {
	      NYCTile tile = tiles[i];
	      Vector2Int gridPos = _grid.GetCellCoord(tile.gridIndex);

		    if (tile.IsBridge() || tile.IsOneTileDeadEnd(_grid) || ((gridPos.x % 2 == 1) && (gridPos.y % 2 == bridgeOffset))) {
            tiles.RemoveAt(i);
            // Steps back after a removal so the element that moved into slot i is checked too.
            i--;
            continue;
         }
      }
   }

   /// <summary>
   /// Each call makes a new material copied from the template, so changing its color does not
   /// affect the shared asset. Levels at or past BlackBackgroundStartIndex get the dark-background
   /// text color.
   /// </summary>
   private Material GetTextMaterial(int levelIndex) {
      Material material = new Material(_levelGenerationData.TextMaterial);
     if (levelIndex >= _levelGenerationData.BlackBackgroundStartIndex) {
        material.SetColor(BaseColor, _levelGenerationData.TextColorBlackBackground.Value);
      } else {
        material.SetColor(BaseColor, _levelGenerationData.TextColorDefault.Value);
      }

      return material;
   }
   #endregion

   #region Traffic

   public void StartTraffic() {
      if (_trafficManager != null) {
         _trafficManager.StartTrafficSimulation();
      }
   }

   public void StopTraffic() {
      if (_trafficManager != null) {
         _trafficManager.StopTrafficSimulation();
      }
   }

   /// <summary>
   /// Has no null guard and needs Create to have run.
   /// </summary>
   public void DebugScenario(NYCity.CarScenario scenario) {
      _trafficManager.DebugScenario(scenario);
   }

   public void ToggleStopLights() {
      _trafficManager.ToggleStopLights();
   }
   #endregion

   #region WallThickness Calculation

   /// <summary>
   /// Takes the row count from the level data at the current progression index rather than from
   /// _grid, then turns the fraction into a width using _grid's cell width.
   /// </summary>
   public float GetWallThickness() {
      int rows = _levelGenerationData.levels[SingletonScriptableObject<NYCGameProgressionData>.Instance.CurrentLevelIndex].Rows;
      float wallThickness = WallThicknessForNrOfRows(rows);
      return _grid.CellWidth * wallThickness;
   }

   /// <summary>
   /// A straight line through (min rows, min thickness) and (max rows, max thickness). Example:
   /// rows 5 to 15 with thickness 0.2 to 0.1 give a slope of -0.01 and an offset of 0.25, so 10
   /// rows give 0.15. Values outside the row range extrapolate and are not clamped, and equal min
   /// and max rows divide by zero.
   /// </summary>
   private float WallThicknessForNrOfRows(int nrOfRows) {
      Vector2 rowsMinMax = _levelGenerationData.RowsMinMax;
      Vector2 thicknessMinMax = _levelGenerationData.WallThicknessMinMax;

      float slope  = (thicknessMinMax.y - thicknessMinMax.x) / (rowsMinMax.y - rowsMinMax.x);
      float offset = thicknessMinMax.y - slope * rowsMinMax.y;
      float returnval = ((thicknessMinMax.y - thicknessMinMax.x) / (rowsMinMax.y - rowsMinMax.x)) * nrOfRows + offset;
      return returnval;
   }

   #endregion

   #region LaneBuilders

   /// <summary>
   /// The builder is both tracked and reparented under the LaneBuilders child.
   /// </summary>
   public void AddLaneBuilder(GameObject builder) {
      _laneBuilders.Add(builder);
      builder.transform.SetParent(_laneBuildersParent);
   }
   #endregion
}
