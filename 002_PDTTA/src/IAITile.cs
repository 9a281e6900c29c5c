/// <summary>
/// Marks a grid cell type that IAIGrid can hand out, such as BWGridTile or NYCTile. It carries no
/// members: code that needs a tile's data casts it to the grid's own tile type.
/// </summary>
public interface IAITile
{
}
