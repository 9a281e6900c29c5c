/// <summary>
/// Six movement directions, eLeft = 0 through eDown = 5.
/// </summary>
public enum MoveDir
{
	eLeft = 0,
	eRight,
	eForward, eBackward,
	eUp, eDown
}
