/*
 * Asset-menu runtime set of CompRGBPuzzleMoveLevelSet items, adding no members of its own.
 */
using BrilaNex.Core.ScriptableEvents;
using UnityEngine;

[CreateAssetMenu(menuName = "CompRGB/Create CompRGBPuzzleMoveSetSet", fileName = "CompRGBPuzzleMoveSetSet", order = 0)]
public class CompRGBPuzzleMoveSetSet : RuntimeSet<CompRGBPuzzleMoveLevelSet>
{
}
