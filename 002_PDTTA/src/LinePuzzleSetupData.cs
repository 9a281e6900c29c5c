/*
 * Asset describing a line puzzle's grid size, world size and centre, and diamond flag; the move
 * set is an auto-property, so Unity does not serialize it.
 */
using UnityAtoms.UnityAtomsBaseAtoms.BaseAtoms;
using UnityEngine;

[CreateAssetMenu(menuName = "Create LinePuzzleSetupData", fileName = "LinePuzzleSetupData", order = 0)]
public class LinePuzzleSetupData : ScriptableObject
{
    public LinePuzzleMoveSOSet MovesForLevel { get; set; }
    public int Cols;
    public int Rows;
    public float WorldWidth;
    public float WorldHeight;
    public Vector3 CenterWorldPos;
    public bool IsDiamond;
}
