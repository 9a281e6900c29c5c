/*
 * Models a painting as a grid of LinePuzzleTile nodes, plus a list of polygon planes, a list of
 * lines and, for each plane, a cached list of neighbouring planes. Initialize sizes the grid from
 * setup data, draws random offsets for the inner grid lines, and then calls CreateFirstPlane,
 * which clears all planes, lines and neighbours and starts over with one plane covering the whole
 * grid. Diamond mode and counter-composition mode follow the same rules: the usable area is a
 * square turned 45 degrees, and line offsets are zero. Whenever Planes changes, CacheNeighbours
 * must run again, because ChangeNeighbourColorsInternal reads the cached lists.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using CompositionRedBlueYellow;
using ThirdParty.BrilaNex.Core;
using UnityEngine;

[DebuggerDisplay("{Name}")]
public class CompRGBPaintingModel : SimpleGrid<LinePuzzleTile>
{
    /// <summary>
    /// Holds one offset per row (horLineYOffsets) and one per column (verLineXOffsets). The first
    /// and last entries are always 0, so the outer frame stays straight.
    /// </summary>
    public float[] horLineYOffsets;
    public float[] verLineXOffsets;
    public bool IsMirrored => _isMirrored;
    public bool IsDiamond => _isDiamond;
    public bool IsCounterComposition => _isCounterComposition;
    public bool HideLines => _hideLines;

    private bool _isMirrored = false;
    private bool _isDiamond = false;
    private bool _isCounterComposition = false;
    private bool _hideLines = false;

    /// <summary>
    /// The size is measured from the first vertex to the last one: 5 columns with CellWidth 2 give
    /// (5-1)*2 = 8.
    /// </summary>
    public override float WorldWidth { get { return (GridData.m_Width-1) * CellWidth; } }
    public override float WorldHeight { get { return (GridData.m_Height-1) * CellHeight; } }

    public List<CompRGBPlane> Planes = new List<CompRGBPlane>();
    public List<CompRGBLine> Lines = new List<CompRGBLine>();
    /// <summary>
    /// _neighbours[i] lists the indexes of the planes next to Planes[i]. Its order matches Planes,
    /// and it is only valid until Planes changes.
    /// </summary>
    private readonly List<List<int>> _neighbours = new List<List<int>>();

    /// <summary>
    /// The static counter is shared by every instance and numbers each model's Name, which the
    /// debugger display shows.
    /// </summary>
    private static int counter = 0;
    public string Name;

    public CompRGBPaintingModel()
    {
        counter++;
        Name = "Model " + counter.ToString();
    }

    /// <summary>
    /// The plane list, line list, neighbour lists and offset arrays are all rebuilt as new
    /// collections, so editing them leaves the original alone. The copied planes still keep the
    /// original model as their Owner.
    /// </summary>
    public CompRGBPaintingModel(CompRGBPaintingModel original) : base(original, x => new LinePuzzleTile(x))
    {
        counter++;
        Name = "Model " + counter.ToString();

        // Planes
        Planes = new List<CompRGBPlane>(original.Planes.Count);
        foreach (var plane in original.Planes)
        {
            Planes.Add(new CompRGBPlane(plane));
        }
        // Lines
        Lines = new List<CompRGBLine>(original.Lines.Count);
        foreach (var line in original.Lines)
        {
            Lines.Add(new CompRGBLine(line));
        }
        // Neighbours
        foreach (var neighbourList in original.Neighbours)
        {
            _neighbours.Add(new List<int>(neighbourList));
        }

        _isDiamond = original._isDiamond;
        _isMirrored = original._isMirrored;
        _isCounterComposition = original._isCounterComposition;
        _hideLines = original._hideLines;

        // Offsets
        {
            // The original must already have both offset arrays, which Initialize creates;
            // otherwise reading Length throws.
            int arrayLength = original.horLineYOffsets.Length;
            horLineYOffsets = new float[arrayLength];
            Array.Copy(original.horLineYOffsets, horLineYOffsets, arrayLength);
        }
        {
            int arrayLength = original.verLineXOffsets.Length;
            verLineXOffsets = new float[arrayLength];
            Array.Copy(original.verLineXOffsets, verLineXOffsets, arrayLength);
        }
    }

    public List<List<int>> Neighbours => _neighbours;

    public void Initialize(CompRGBPuzzleSetupData linePuzzleSetupData)
    {
        Clear();
        Func<int, LinePuzzleTile> func = _ => new LinePuzzleTile();
        // Cell size is world size divided by the gaps between vertices: WorldWidth 10 with 6
        // columns gives 10/5 = 2. Cols and Rows therefore need to be at least 2.
        float cellWidth = linePuzzleSetupData.WorldWidth / (linePuzzleSetupData.Cols - 1);
        float cellHeight = linePuzzleSetupData.WorldHeight / (linePuzzleSetupData.Rows - 1);
        Vector3 centerWorldPos = linePuzzleSetupData.CenterWorldPos;

        int cols = linePuzzleSetupData.Cols;
        int rows = linePuzzleSetupData.Rows;
        base.Initialize(cols, rows, centerWorldPos, cellWidth, cellHeight, func);
        _isDiamond = linePuzzleSetupData.IsDiamond;
        _isMirrored = linePuzzleSetupData.IsMirrored;
        _isCounterComposition = linePuzzleSetupData.IsCounterComposition;
        _hideLines = linePuzzleSetupData.HideLines;

        horLineYOffsets = new float[linePuzzleSetupData.Rows];
        horLineYOffsets[0] = 0;
        horLineYOffsets[horLineYOffsets.Length-1] = 0;
        float multiplier = linePuzzleSetupData.LineOffsetCellSizeMultplier;
        if (_isDiamond || _isCounterComposition)
        {
            multiplier = 0;
        }
        // Each inner offset is drawn from plus or minus cell size times multiplier. With
        // cellHeight 2 and multiplier 0.25, the value falls between -0.5 and 0.5.
        for (int i = 1; i < horLineYOffsets.Length - 1; i++)
        {
            horLineYOffsets[i] = UnityEngine.Random.Range(-cellHeight * multiplier, cellHeight * multiplier);
        }

        verLineXOffsets = new float[linePuzzleSetupData.Cols];
        verLineXOffsets[0] = 0;
        verLineXOffsets[verLineXOffsets.Length-1] = 0;
        for (int i = 1; i < verLineXOffsets.Length - 1; i++)
        {
            verLineXOffsets[i] = UnityEngine.Random.Range(-cellWidth * multiplier, cellWidth * multiplier);
        }
        CreateFirstPlane(_isDiamond || _isCounterComposition);
    }

    /// <summary>
    /// Builds the starting plane from four grid points. Its shape comes from the model's own flags,
    /// not from the argument. On a 5x5 diamond the points are (2,0), (4,2), (2,4), (0,2); otherwise
    /// they are the four grid corners.
    /// </summary>
    public void CreateFirstPlane(bool isDiamond)
    {
        Clear();
        var firstPlane = new CompRGBPlane(this);
        if (_isDiamond || _isCounterComposition)
        {
            firstPlane.AddPoint(new Vector2Int((Width - 1) / 2, 0));
            firstPlane.AddPoint(new Vector2Int(Width - 1, (Height - 1) / 2));
            firstPlane.AddPoint(new Vector2Int((Width - 1) / 2, Height - 1));
            firstPlane.AddPoint(new Vector2Int(0, (Height - 1) / 2));
        }
        else
        {
            firstPlane.AddPoint(new Vector2Int(0, 0));
            firstPlane.AddPoint(new Vector2Int(Width - 1, 0));
            firstPlane.AddPoint(new Vector2Int(Width - 1, Height - 1));
            firstPlane.AddPoint(new Vector2Int(0, Height - 1));
        }
        firstPlane.RecreateMesh();
        Planes.Add(firstPlane);
        // Runs after the plane is added, so the neighbour list holds one empty entry that matches
        // the single plane.
        CacheNeighbours();
    }

    private void Clear()
    {
        Planes.Clear();
        Lines.Clear();
        _neighbours.Clear();
    }

    public override bool InsideGrid(int gridIndex)
    {
        if (_isDiamond || _isCounterComposition)
        {
            // Splits the flat index into row-major coordinates: with Width 5, index 12 becomes x
            // 2, y 2.
            int x = gridIndex % Width;
            int y = (gridIndex - x) / Width;
            return InsideGrid(x, y);
        }
        return base.InsideGrid(gridIndex);
    }

    public override bool InsideGrid(int x, int y)
    {
        if (_isDiamond || _isCounterComposition)
        {
            // The four half-plane tests cut out the square whose corners are the midpoints of the
            // grid's edges. On a 5x5 grid, (0,0) fails y < -x + 2 and is outside, while (2,0)
            // passes all four tests.
            float halfHeight = (Height - 1) * 0.5f;
            float halfWidth = (Width-1) * 0.5f;
            if (y > x + halfHeight)
            {
                return false;
            }
            if (y < (-x) + halfHeight)
            {
                return false;
            }
            if (y < x - halfWidth)
            {
                return false;
            }
            if (y > -x + (Height - 1) + (halfWidth))
            {
                return false;
            }
            
            return x >= 0 && y >= 0 && x < Width && y < Height;
        }
        return base.InsideGrid(x, y);
    }
    /// <summary>
    /// When checkIfInsideGrid is false, no bounds check is done, so the caller must pass
    /// coordinates the indexer accepts.
    /// </summary>
    public bool IsState(int x, int y, LinePuzzleTileState linePuzzleTileState, bool checkIfInsideGrid = true)
    {
        if (checkIfInsideGrid)
        {
            if (!InsideGrid(x, y))
            {
                return false;
            }
        }

        return FlagStateHelpers.IsState((int)this[x, y].State, (int)linePuzzleTileState);
    }

    public override int GetNrOfCells()
    {
        return base.GetNrOfCells();
    }

    public bool IsLeftEdge(int x, int y)
    {
        if (_isDiamond || _isCounterComposition)
        {
            // LEFT SIDE
            int distToInner = (int)((Height - 1) * 0.5f);
            if (y < -x + distToInner + 1 || y > x + distToInner - 1)
            {
                return true;
            }
        }
        else if (x == 0)
        {
            return true;
        }
        return false;
    }

    public bool IsLeftEdge(Vector2Int tGridPosition)
    {
        return IsLeftEdge(tGridPosition.x, tGridPosition.y);
    }

    public bool IsUpperEdge(int x, int y)
    {
        // In diamond mode on a 5x5 grid, this is true when y > x + 1 or y > -x + 5. That covers
        // the two upper diagonals, the left and right corners included: (0,2), (3,3) and (4,2) are
        // true, while (2,2) and (2,0) are false.
        if (_isDiamond || _isCounterComposition)
        {
            int distToInner = (int)((Height - 1) * 0.5f);
            int otherDistToInner = (int)((Height - 1) * 0.5f);
            int halfHeight = (Height-1);
            if (y > x + distToInner - 1 || y > (-x) + halfHeight + (otherDistToInner - 1))
            {
                return true;
            }
        }
        else if (y == Height - 1)
        {
            return true;
        }
        return false;
    }

    public bool IsUpperEdge(Vector2Int tGridPosition)
    {
        return IsUpperEdge(tGridPosition.x, tGridPosition.y);
    }

    /// <summary>
    /// Two nulls are equal, and one null is unequal to anything. Otherwise every cell's state and
    /// connections must match, and grid1's planes must match grid2's planes of the same index by
    /// material. Extra planes in grid2 are ignored.
    /// </summary>
    public static bool operator ==(CompRGBPaintingModel grid1, CompRGBPaintingModel grid2)
    {
        if ((object)grid1 == null || (object)grid2 == null) return ReferenceEquals(grid1, grid2);
        if (grid1.GridData.m_NrOfCells != grid2.GridData.m_NrOfCells) return false;
        for (int i = 0; i < grid1.GridData.m_NrOfCells; i++)
        {
            if (grid1[i].State != grid2[i].State) return false;
            
            if (grid1[i].Connections.Where((t, j) => t != grid2[i].Connections[j]).Any())
            {
                return false;
            }
        }
        if (grid2.Planes.Count < grid1.Planes.Count) return false;
        for (int i = 0; i < grid1.Planes.Count; i++)
        {
            if (grid1.Planes[i].MaterialIndex != grid2.Planes[i].MaterialIndex)
            {
                return false;
            }
        }
        return true;
    }
    public static bool operator !=(CompRGBPaintingModel grid1, CompRGBPaintingModel grid2)
    {
        return !(grid1 == grid2);
    }
    /// <summary>
    /// Planes count as neighbours when their local bounding boxes overlap. Only the outer box is
    /// padded, by 0.03 on each side, because Rect.Overlaps ignores boxes that merely touch. Each
    /// pair is tested once and added to both lists, so the lists are symmetric. Planes whose boxes
    /// meet only at a corner also count.
    /// </summary>
    public void CacheNeighbours()
    {
        _neighbours.Clear();

        // Planes
        int nrPlanes = Planes.Count;
        for (int i = 0; i < nrPlanes; i++)
        {
            _neighbours.Add(new List<int>());
        }

        Rect[] planeRects = new Rect[nrPlanes];
        for (int i = 0; i < nrPlanes; i++)
        {
            var bounds = Planes[i].GetLocalBounds();
            Rect rect = new Rect(bounds.min.x, bounds.min.y, bounds.size.x, bounds.size.y);
            planeRects[i] = rect;
        }
        for (int i = 0; i < nrPlanes; i++)
        {
            Rect firstPlane = new Rect(planeRects[i]);
            firstPlane.size += new Vector2(0.06f,0.06f);
            firstPlane.position -= new Vector2(0.03f,0.03f);
            for (int j = i + 1; j < nrPlanes; j++)
            {
                if(firstPlane.Overlaps(planeRects[j]))
                {
                    _neighbours[i].Add(j);
                    _neighbours[j].Add(i);
                }
            }
        }
    }

    public int GetPlaneIndexFromWorldPos(Vector2 clickPos)
    {
        return 0;
    }

    /// <summary>
    /// Recolors every plane listed as a neighbour of index, but not the plane at index itself.
    /// </summary>
    public void ChangeNeighbourColorsInternal(int index, int newColorIndex)
    {
        for (var i = 0; i < _neighbours[index].Count; i++)
        {
            var neighbourIndex = _neighbours[index][i];
            Planes[neighbourIndex].MaterialIndex = newColorIndex;
        }
    }

    /// <summary>
    /// A set merges repeated colors: planes colored 1, 1 and 2 give {1, 2}.
    /// </summary>
    public HashSet<int> GetUsedPlaneMaterialIndices()
    {
        var indices = new HashSet<int>();
        foreach (var plane in Planes)
        {
            indices.Add(plane.MaterialIndex);
        }
        return indices;
    }
}
