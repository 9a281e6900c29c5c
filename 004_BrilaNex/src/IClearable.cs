/// <summary>
/// Something that can be reset to its empty state, such as a grid cell; AiGridData clears every
/// cell through it.
/// </summary>
public interface IClearable
{
    void Clear();
}
