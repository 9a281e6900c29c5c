/*
 * Ordered entries 0 to 9, with no Max entry at the end.
 */
using UnityEngine;

public enum StoryBoogieWoogie {
	PietMondrian = 0,
	FounderTheStyle,
	Landscapes,
	Belgium,
	TheosophicalSociety,
	CubismGrows,
	MoveToParis,
	AdaptsCubism,
	Reducing,
	WorldWarI,
}
