using UnityEngine;

/// <summary>
/// Finds the plain background areas of a New York City grid, one rect per flood
/// (NYCLevelGrid.CaculateRectsBetweenLanes). A tile belongs to an area when it is background and
/// carries no lane: not walkable, not a border lane, not a figurative colour lane, bridge,
/// crossing, goal or water.
/// </summary>
public class FindNonWalkableRects : AiAreaRectFlood
{
    private const NYCTileState LaneMask =
        NYCTileState.WalkableLane | NYCTileState.NonWalkableLane | NYCTileState.Figurative |
        NYCTileState.Bridge | NYCTileState.Crossing | NYCTileState.Goal | NYCTileState.Goal_White |
        NYCTileState.Water;

    /// <summary>
    /// The start tile of the last flood, which is also the rect's lower left corner.
    /// </summary>
    public Vector2Int GetStartPos()
    {
        return _startPos;
    }

    /// <summary>
    /// Width in cells of the rect found by the last flood.
    /// </summary>
    public int GetWidth()
    {
        return GetRect().width;
    }

    protected override bool IsAreaTile(int state)
    {
        NYCTileState tileState = (NYCTileState)state;
        return (tileState & NYCTileState.Background) != 0 && (tileState & LaneMask) == 0;
    }
}
