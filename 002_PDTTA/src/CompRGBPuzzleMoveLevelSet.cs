/*
 * Asset holding two move sets, PreMoves and Moves, each with an int count that defaults to 1.
 */
using UnityEngine;

[CreateAssetMenu(menuName = "CompRGB/Create CompRGBPuzzleMoveLevelSet", fileName = "CompRGBPuzzleMoveLevelSet",
    order = 0)]
public class CompRGBPuzzleMoveLevelSet : ScriptableObject
{
    public CompRGBPuzzleMoveSet PreMoves;
    public CompRGBPuzzleMoveSet Moves;

    public int NrPreOfMoves = 1;
    public int NrOfMoves = 1;
}
