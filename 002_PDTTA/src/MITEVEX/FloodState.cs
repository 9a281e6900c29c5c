/*
 * Defines three flood states with explicit values zero, one and two.
 */
namespace MITEVEX {
	public enum FloodState {
		FLOOD_VALID_TILE 	= 0,
		FLOOD_INVALID_TILE	= 1,
		FLOOD_DONE			= 2,
	}
}
