/*
 * Describes one line move as a start grid point plus a move type, and gives where and in what
 * colour its hint is drawn. The line move classes fill both fields in CreateLineAction.
 */
using UnityEngine;

public class CompRGBLineAction : CompRGBPuzzleAction
{
    public Vector2Int lineStartGridPos;
    public CompRGBLineMoveType Type;

    public override Vector2 GetHintLocalPos(CompRGBPaintingModel grid)
    {
        // The hint is offset half a cell along the move axis, then shifted by half the grid size,
        // so a 4 by 3 world grid moves every point by (-2, -1.5).
        Vector2 ret = grid.GetLocalPosPoint(lineStartGridPos);

        switch (Type)
        {
            case CompRGBLineMoveType.MoveRight:
            case CompRGBLineMoveType.MoveLeftAndRight:
                ret.x += grid.CellWidth * 0.5f;
                break;
            case CompRGBLineMoveType.MoveDown:
            case CompRGBLineMoveType.MoveUpAndDown:
                ret.y -= grid.CellHeight * 0.5f;
                break;
            default:
                throw new System.ArgumentOutOfRangeException();
        }

        return ret - new Vector2(grid.WorldWidth * 0.5f, grid.WorldHeight * 0.5f);
    }

    public override Color GetHintColor()
    {
        return Color.black;
    }
}
