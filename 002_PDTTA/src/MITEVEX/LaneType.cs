/*
 * Lists six lane kinds, a horizontal and vertical pair each, valued zero to five.
 */
namespace MITEVEX {
	public enum LaneType {
		EdgeHorizontal,
		EdgeVertical,
		FullHorizontal,
		FullVertical,
		PartialHorizontal,
		PartialVertical,
	}
}
