/*
 * Maps world positions onto an unbounded 3D grid of box cells, shifted by Origin. A position is
 * floored to integer cell indices, and those indices are then converted back to a world position.
 */
using UnityEngine;
using BrilaNex.Core;

public class InfiniteCubeGrid3D
{
    public Vector3 CellSize;
    Vector3 Origin;

    /// <summary>
    /// When true, index * size + origin is returned as it stands, so cell points sit on grid lines.
    /// When false, half a cell is added on each axis.
    /// </summary>
    bool _cellCenterOnGrid;
    /// <summary>
    /// DrawDebug() draws this many cells per axis, starting at index 0, so 10 gives 1000 cubes.
    /// </summary>
    int _debugNrOfSegments = 10;

    public InfiniteCubeGrid3D(Vector3 cellSize, Vector3 origin, bool cellCenterOnGrid = false)
    {
        CellSize = cellSize;
        Origin = origin;
        _cellCenterOnGrid = cellCenterOnGrid;
    }

    /// <summary>
    /// This constructor leaves _cellCenterOnGrid at false, so results are cell centres.
    /// </summary>
    public InfiniteCubeGrid3D(float cellSizeX, float cellSizeY, float cellSizeZ,
        Vector3 origin)
    {
        CellSize = new Vector3(cellSizeX, cellSizeY, cellSizeZ);
        Origin = origin;
    }

    public Vector3 GetCellCenterWorldSpace(Vector3 pos)
    {
        return GetCellCenterWorldSpace(pos.x, pos.y, pos.z);
    }

    /// <summary>
    /// Floor makes negative coordinates map to the lower cell, e.g. x = -0.1 with size 1 gives
    /// index -1. Origin is subtracted before dividing.
    /// </summary>
    public Vector3 GetCellCenterWorldSpace(float x, float y, float z)
    {
        var xIndex = (int)(Mathf.Floor((x - Origin.x) / CellSize.x));
        var yIndex = (int)(Mathf.Floor((y - Origin.y) / CellSize.y));
        var zIndex = (int)(Mathf.Floor((z - Origin.z) / CellSize.z));
        return GetCellWorldPosFromIndex(xIndex, yIndex, zIndex);
    }

    public Vector3 GetCellWorldPosFromIndex(int x, int y, int z)
    {
        float xWS = x * CellSize.x + Origin.x;
        float yWS = y * CellSize.y + Origin.y;
        float zWS = z * CellSize.z + Origin.z;

        // Example with size 1, origin 0 and index 2: the base is 2.0, and the half cell makes it
        // 2.5. So x = 2.7 maps to 2.5.
        if (!_cellCenterOnGrid)
        {
            xWS += CellSize.x * 0.5f;
            yWS += CellSize.y * 0.5f;
            zWS += CellSize.z * 0.5f;
        }

        return new Vector3(xWS, yWS, zWS);
    }

    public void DrawDebug(int x, int y, int z)
    {
        SWDebugExtensions.DebugCube(GetCellWorldPosFromIndex(x, y, z), CellSize * 0.5f,
            Color.blue);
    }

    public void DrawDebug()
    {
        for (var x = 0; x < _debugNrOfSegments; x++)
        {
            for (var y = 0; y < _debugNrOfSegments; y++)
            {
                for (var z = 0; z < _debugNrOfSegments; z++)
                {
                    DrawDebug(x, y, z);
                }
            }
        }
    }
}
