/// <summary>
/// Values start at 1, so an unset field (0) matches neither state.
/// </summary>
public enum LinePuzzleTileState
{
	Empty = 1,
	Filled = 2
}
