/*
 * A runtime set of line-move assets, with a configurable move count that defaults to one.
 */
using BrilaNex.Core.ScriptableEvents;
using UnityAtoms.BaseAtoms;
using UnityAtoms.UnityAtomsBaseAtoms.BaseAtoms;
using UnityEngine;
[CreateAssetMenu(menuName = "Create LinePuzzleMoveSOCollection", fileName = "LinePuzzleMoveSOCollection", order = 0)]
public class LinePuzzleMoveSOSet : RuntimeSet<CompRGBLineMove>
{
    public int NrOfMoves = 1;

}
