/// <summary>
/// Follows the open walls of a New York City grid from the start tile until it meets a crossing,
/// a tile with fewer than two walls, so three or four open sides (NYCLevelGrid.FindNextCrossing,
/// which floods with checkWalls on). The start tile itself never counts.
/// </summary>
public class FindTileWithLessThanTwoWalls : AiFlood
{
    private int _gridWidth;
    private int _lastTile;
    private bool _found;

    /// <summary>
    /// Flat grid index (y * width + x) of the crossing found, or of the last tile visited when the
    /// flood found none.
    /// </summary>
    public int GetLastTile()
    {
        return _lastTile;
    }

    protected override void ResetResults(IAIGrid grid)
    {
        _gridWidth = grid.GetWidth();
        _lastTile = _startPos.y * _gridWidth + _startPos.x;
        _found = false;
    }

    public override MITEVEX.FloodState CheckTile(AiFloodTile tile, IAIGrid grid)
    {
        NYCTile nycTile = grid.GetTile(tile.x, tile.y) as NYCTile;
        if (nycTile == null)
        {
            return MITEVEX.FloodState.FLOOD_INVALID_TILE;
        }

        _lastTile = tile.y * _gridWidth + tile.x;

        bool isStart = tile.x == _startPos.x && tile.y == _startPos.y;
        if (!isStart && nycTile.GetWallCount().wallCount < 2)
        {
            _found = true;
            return MITEVEX.FloodState.FLOOD_DONE;
        }

        return MITEVEX.FloodState.FLOOD_VALID_TILE;
    }

    public override bool Finalize(IAIGrid grid)
    {
        return _found;
    }
}
