using UnityEngine;

/// <summary>
/// Like FindNonWalkableRects, but only keeps areas whose rect reaches the right edge of the grid,
/// the same test NYCLevelGrid.GetAlignmentRect uses for its right-aligned rects.
/// </summary>
public class FindNonWalkableRectsRightSide : FindNonWalkableRects
{
    protected override bool AcceptRect(RectInt rect, IAIGrid grid)
    {
        return rect.xMax >= grid.GetWidth();
    }
}
