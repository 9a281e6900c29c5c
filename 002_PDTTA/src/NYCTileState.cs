using DG.Tweening;
using System;

/// <summary>
/// Each state is one bit, so a tile can combine several; bit 19 is not assigned.
/// </summary>
[Flags]
public enum NYCTileState
{
	None 						= 0,
	NonWalkable 				= 1 << 0,
	WalkableLane 				= 1 << 1,
	
	FigurativeLaneRed 			= 1 << 2,
	FigurativeLaneBlue			= 1 << 3,
	Goal					 	= 1 << 4,
	PlayerVisited				= 1 << 5,

	Bridge 					    = 1 << 6,
	FigurativeLaneBlack 	    = 1 << 7,

	Car					        = 1 << 8,

	Crossing				    = 1 << 9,

	MoveHorizontal 			    = 1 <<10,
	MoveVertical 			    = 1 <<11,	

	CentralPark				    = 1 <<12,

	FigurativeLaneBlackOvergrown= 1 <<13,

	Water 					    = 1 <<14,

	Darkness				    = 1 <<15,

	NonWalkableLane   = 1 << 16,

	Goal_White = 1 << 17,

	/// <summary>
	/// A lane tile whose walkability is not decided yet; making it walkable or not clears it.
	/// </summary>
	LaneLocked = 1 << 18,

	/// <summary>
	/// The two flood flags sit apart from the tile bits and are part of NonColoredMask.
	/// </summary>
	INTERNAL_FLOOD_CLOSED 		= 1 <<20,
	INTERNAL_FLOOD_OPEN 		= 1 <<21,

	/// <summary>
	/// Composite masks: test with (state &amp; Figurative) != 0 to match any member bit.
	/// </summary>
	NonColoredMask = NYCTileState.Car |	
					NYCTileState.Crossing |
					NYCTileState.MoveHorizontal |
					NYCTileState.MoveVertical |
					NYCTileState.INTERNAL_FLOOD_CLOSED |
					NYCTileState.INTERNAL_FLOOD_OPEN,

	Figurative = 
					NYCTileState.FigurativeLaneRed |
					NYCTileState.FigurativeLaneBlue |
					NYCTileState.FigurativeLaneBlack |
					NYCTileState.FigurativeLaneBlackOvergrown,

	Background = 
					NYCTileState.NonWalkable |
					NYCTileState.CentralPark |
					NYCTileState.Darkness,

	/// <summary>
	/// int.MinValue is 1 &lt;&lt; 31, the sign bit, separate from every other flag.
	/// </summary>
	End			                = int.MinValue
}
