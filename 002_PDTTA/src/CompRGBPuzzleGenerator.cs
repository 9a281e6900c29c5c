/*
 * Produces a level's starting state by replaying random possible actions from a snapshot of the
 * controller's model until a full sequence of the configured length succeeds. Each failed try
 * restores the snapshot, bumps the seed and reseeds Unity's random generator, so the outcome
 * depends on the seed. The static tryCount is shared by both methods and is reset whenever either
 * of them returns after trying.
 */
using BrilaNex.Core;
using UnityEngine;
using UnityAtoms.UnityAtomsBaseAtoms.BaseAtoms;
using System.Linq;
using CompRGB;
using UnityAtoms.BaseAtoms;
using Random = UnityEngine.Random;

public static class CompRGBPuzzleGenerator
{
    /// <summary>
    /// Counts failed attempts across retries; after 100 failures in a row, the running method gives
    /// up.
    /// </summary>
    public static int tryCount = 0;
    
    /// <summary>
    /// Needed to support physically imposible compositions like seen on the box:
    /// Not every move from pre-puzzle is reversible.
    /// So, we need to play the moves randomly and might end up in an unreproducible pattern != seen on the box.
    /// But we still keep the original pattern rec on the box because it looks cooler (more abstract) than the angular one we end up with.
    /// </summary>
    public static bool ExecutePreMoves(ref int seed, ref CompRGBPaintingController paintingController)
    {
        // Snapshot copy: every attempt starts from a fresh copy of it, so a failed attempt leaves
        // no trace in the model.
        var originalStatePaintingModel = new CompRGBPaintingModel(paintingController.PaintingModel);
        var nrOfMoves = paintingController.NrOfPreMoves;
        // With nothing configured, the method returns false without trying or logging.
        if (nrOfMoves == 0 || paintingController.PreMovesArrayLength == 0)
            return false;

        while (true)
        {
            paintingController.SetModel(new CompRGBPaintingModel(originalStatePaintingModel), false, true);
            paintingController.StartPreMoves();

            bool failed = false;
            for (int i = 0; i < nrOfMoves; i++)
            {
                // A null pick means no action is possible at this move, so the attempt is a dead
                // end.
                var compRGBPuzzleAction = paintingController.GetPossibleActionsForCurrentMove().GetRandomValue();

                if (compRGBPuzzleAction == null)
                {
                    failed = true;
                    tryCount++;
                    break;
                }

                compRGBPuzzleAction.actionOnExecute.Invoke();
            }


            if (failed == false)
            {
                Debug.Log($"Generated pre-puzzle after {tryCount} trycounts");
                tryCount = 0;
                return true;
                
            }

            // The 100th failure returns false, so at most 100 attempts run, with 99 reseeds
            // between them.
            if (tryCount >= 100)
            {
                Debug.LogError($"Didn't manage to generate pre-puzzle after {tryCount} trycounts");
                tryCount = 0;
                return false;
            }

            // The seed is passed by reference, so the caller gets back the seed last used for
            // reseeding.
            seed++;
            Random.InitState(seed);
        }
    }

    /// <summary>
    /// Like ExecutePreMoves, but starts the puzzle phase, records each executed action in the
    /// controller's history, and takes the seed by value, so the caller's seed is unchanged.
    /// </summary>
    public static bool GeneratePuzzle(int seed, ref CompRGBPaintingController controller)
    {
        var nrOfMoves = controller.NrOfPuzzleMoves;
        var originalStatePaintingModel = new CompRGBPaintingModel(controller.PaintingModel);

        if (nrOfMoves == 0 || controller.PlayMovesArrayLength == 0)
        {
            Debug.LogError("You forgot to setup some play moves for level");
            return false;
        }
        

        while (true)
        {
            controller.SetModel(new CompRGBPaintingModel(originalStatePaintingModel), false, true);
            controller.StartPuzzle();

            bool failed = false;
            for (int i = 0; i < nrOfMoves; i++)
            {
                var compRGBPuzzleAction = controller.GetPossibleActionsForCurrentMove().GetRandomValue();

                if (compRGBPuzzleAction == null)
                {
                    failed = true;
                    tryCount++;
                    break;
                }

                compRGBPuzzleAction.actionOnExecute.Invoke();
                controller.AddToActionHistory(compRGBPuzzleAction);
            }

            if (failed == false)
            {
                Debug.Log($"Generated puzzle after {tryCount} trycounts");
                tryCount = 0;
                return true;
            }

            if (tryCount >= 100)
            {
                Debug.LogError($"Didn't manage to generate puzzle after {tryCount} trycounts");
                tryCount = 0;
                return false;
            }

            seed++;
            Random.InitState(seed);

        }
    }
}
