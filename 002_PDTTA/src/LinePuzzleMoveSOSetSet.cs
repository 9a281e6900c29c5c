/*
 * A runtime set whose items are themselves sets of line moves, creatable as an asset from the
 * menu.
 */
using UnityAtoms.BaseAtoms;
using UnityAtoms.UnityAtomsBaseAtoms.BaseAtoms;
using UnityEngine;
using BrilaNex.Core.ScriptableEvents;

[CreateAssetMenu(menuName = "Create LinePuzzleMoveSOSetSet", fileName = "LinePuzzleMoveSOSetSet", order = 0)]
public class LinePuzzleMoveSOSetSet : RuntimeSet<LinePuzzleMoveSOSet>
{
}
