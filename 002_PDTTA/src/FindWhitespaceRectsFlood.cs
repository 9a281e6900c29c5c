using TileState = MITEVEX.TileState;

/// <summary>
/// Finds the white backdrop areas between the lanes of a Boogie Woogie painting, one rect per
/// flood (BWPaintingModel.CaculateRectsBetweenLanes). A whitespace tile is backdrop that no lane,
/// entrance, building, obstacle, crossing or target has claimed.
/// </summary>
public class FindWhitespaceRectsFlood : AiAreaRectFlood
{
    private const TileState ClaimedMask =
        TileState.Road | TileState.Entrance | TileState.SeeThrough |
        TileState.BuildingRed | TileState.BuildingBlue | TileState.BuildingWhite | TileState.BuildingYellow |
        TileState.ObstacleTileMask | TileState.UsedCrossing | TileState.UnusedCrossing |
        TileState.BoogieTarget | TileState.FilledTarget | TileState.VictoryTarget;

    protected override bool IsAreaTile(int state)
    {
        TileState tileState = (TileState)state;
        return (tileState & TileState.Backdrop) != 0 && (tileState & ClaimedMask) == 0;
    }
}
