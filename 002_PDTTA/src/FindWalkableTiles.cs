using System.Collections.Generic;

/// <summary>
/// Collects every walkable tile reachable from the start tile (NYCLevelGrid floods from entrance 0
/// through open walls). Tiles without the WalkableLane flag are closed and not passed.
/// </summary>
public class FindWalkableTiles : AiFlood
{
    private readonly List<int> _walkableTiles = new List<int>();
    private readonly HashSet<int> _seen = new HashSet<int>();
    private int _gridWidth;

    /// <summary>
    /// Flat grid indices (y * width + x) of the walkable tiles in the order they were reached,
    /// starting with the start tile.
    /// </summary>
    public List<int> GetWalkableTiles()
    {
        return _walkableTiles;
    }

    protected override void ResetResults(IAIGrid grid)
    {
        _walkableTiles.Clear();
        _seen.Clear();
        _gridWidth = grid.GetWidth();
    }

    public override MITEVEX.FloodState CheckTile(AiFloodTile tile, IAIGrid grid)
    {
        NYCTileState state = (NYCTileState)grid.GetState(tile.x, tile.y);
        if ((state & NYCTileState.WalkableLane) == 0)
        {
            return MITEVEX.FloodState.FLOOD_INVALID_TILE;
        }

        int index = tile.y * _gridWidth + tile.x;
        if (_seen.Add(index))
        {
            _walkableTiles.Add(index);
        }

        return MITEVEX.FloodState.FLOOD_VALID_TILE;
    }

    /// <summary>
    /// True when at least the start tile was walkable.
    /// </summary>
    public override bool Finalize(IAIGrid grid)
    {
        return _walkableTiles.Count > 0;
    }
}
