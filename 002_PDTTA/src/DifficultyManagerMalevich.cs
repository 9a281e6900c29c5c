/*
 * Counts solved puzzles and steps the complexity it writes to SuprematismManager up one level
 * after every NrOfPuzzlesBeforeComplexityIncrease solves, and back down when a solve is undone.
 */
using UnityEngine;
using PDTTA;

public class DifficultyManagerMalevich : MonoSingleton<DifficultyManagerMalevich>
{
    public int NrOfPuzzlesBeforeComplexityIncrease = 3;
    public int StartComplexity;
    public int PuzzleSolvedCounter;
    public float TimeBeforeShowHintOption = 15;
    // Start is called before the first frame update
    void Start()
    {
        // The handlers are attached in Start, so SuprematismManager.instance must already exist by
        // then.
        SuprematismManager.instance.OnPuzzleSolved += GridManager_OnPuzzleSolved;
        SuprematismManager.instance.OnPuzzleUnSolved += GridManager_OnPuzzleUnSolve;
    }

    private void GridManager_OnPuzzleSolved()
    {
        PuzzleSolvedCounter++;
        // NrOfPuzzlesBeforeComplexityIncrease must not be zero, because the modulo would throw.
        // With 3, the counter reaching 3, 6 or 9 raises complexity.
        if(PuzzleSolvedCounter % NrOfPuzzlesBeforeComplexityIncrease == 0)
        {
            StartComplexity++;
        }
        SuprematismManager.instance.PuzzleComplexity = StartComplexity;
    }

    private void GridManager_OnPuzzleUnSolve()
    {
        PuzzleSolvedCounter--;
        // This mirrors the raise. With 3, a counter going from 3 back to 2 gives 2 == 3 - 1, so
        // complexity drops. C# modulo keeps the sign, so a counter of -1 gives -1 and never
        // matches.
        if (PuzzleSolvedCounter % NrOfPuzzlesBeforeComplexityIncrease == NrOfPuzzlesBeforeComplexityIncrease - 1)
        {
            StartComplexity--;
        }
        SuprematismManager.instance.PuzzleComplexity = StartComplexity;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
