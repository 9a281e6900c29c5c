/// <summary>
/// Four line movement kinds, numbered 0 to 3 in order.
/// </summary>
public enum CompRGBLineMoveType {
	MoveRight,
	MoveDown,
	MoveLeftAndRight,
	MoveUpAndDown
}
