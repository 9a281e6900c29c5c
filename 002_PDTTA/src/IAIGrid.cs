/// <summary>
/// Read access to a grid's width, height, per-cell int state and tile.
/// </summary>
public interface IAIGrid
{
    int GetState(int x, int y);
    IAITile GetTile(int x, int y);
    int GetWidth();
    int GetHeight();

}
