/*
 * Asset-menu runtime set of CompRGBPuzzleMove items, adding no members of its own.
 */
using UnityEngine;

[CreateAssetMenu(menuName = "CompRGB/Create CompRGBPuzzleMoveSet", fileName = "CompRGBPuzzleMoveSet", order = 0)]
public class CompRGBPuzzleMoveSet : BrilaNex.Core.ScriptableEvents.RuntimeSet<CompRGBPuzzleMove>
{
}
