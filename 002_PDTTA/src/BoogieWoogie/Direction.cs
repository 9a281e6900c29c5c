/*
 * Four directions plus Stop, numbered 0 to 4 in order.
 */
namespace BoogieWoogie
{
	public enum Direction {
		Left, Right, Up, Down, Stop
	}
}
