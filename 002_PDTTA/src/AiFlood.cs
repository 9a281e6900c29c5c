using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Strategy for one flood fill. The grid runs the loop itself (BWPaintingModel.Flood,
/// NYCLevelGrid.Flood): it asks Init for the start tiles, calls CheckTile for every tile it
/// reaches and marks that tile open or closed from the answer, and ends with Finalize, whose
/// result it returns. One finder object may be reused for many floods; Init starts each one
/// afresh.
/// </summary>
public abstract class AiFlood
{
    protected Vector2Int _startPos;

    /// <summary>
    /// The tile the next flood starts from.
    /// </summary>
    public void Set(Vector2Int startPos)
    {
        _startPos = startPos;
    }

    /// <summary>
    /// Clears the results of the previous flood and adds the start tile set through Set. The grid
    /// skips start tiles outside it or already marked by an earlier flood.
    /// </summary>
    public void Init(List<AiFloodTile> startTiles, IAIGrid grid)
    {
        ResetResults(grid);
        startTiles.Add(new AiFloodTile(_startPos.x, _startPos.y));
    }

    /// <summary>
    /// Valid tiles are kept and flooded further, invalid ones are closed, and FLOOD_DONE stops the
    /// whole flood at once.
    /// </summary>
    public abstract MITEVEX.FloodState CheckTile(AiFloodTile tile, IAIGrid grid);

    /// <summary>
    /// Runs once after the flood has stopped; true means the flood found what this finder looks
    /// for, and its getters hold the result.
    /// </summary>
    public abstract bool Finalize(IAIGrid grid);

    protected abstract void ResetResults(IAIGrid grid);
}
