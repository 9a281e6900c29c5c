/*
 * Puzzle action asset that stores a target plane's local position, scale, plane index and color
 * index. Its hint sits at that plane's center, shifted so the grid's middle is the origin, and is
 * always drawn black.
 */
using UnityEngine;

[CreateAssetMenu(menuName = "Comp/PuzzleActions_CompRGB/ColorAction", fileName = "ColorAction", order = 0)]
public class CompRGBColorAction : CompRGBPuzzleAction
{
    public Vector2 planeLocalPos;
    public Vector3 planeScale;
    public int planeIndex;
    public int colorIndex;

    public override Vector2 GetHintLocalPos(CompRGBPaintingModel grid)
    {
        return (Vector2)grid.Planes[this.planeIndex].LocalCenterPos - new Vector2(grid.WorldWidth * .5f, grid.WorldHeight * .5f);
    }

    public override Color GetHintColor()
    {
        return Color.black;
    }
}
