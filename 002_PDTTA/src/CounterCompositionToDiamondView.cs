/*
 * On Start, builds a painting controller from the setup data and runs the generator's pre-moves
 * with a seed taken from the current Unix time. Each run therefore gives a different painting, and
 * the view is then initialized from the same setup data.
 */
using System;
using CompositionRedBlueYellow;
using BrilaNex.Core;
using UnityEngine;
using UnityEngine.UI;

public class CounterCompositionToDiamondView : MonoBehaviour
{
    private CompRGBPaintingController _solutionController = null;

    [SerializeField]
    private CompRGBPaintingView _paintingView;
    [SerializeField]
    private CompRGBPuzzleSetupData _paintingSetupData;

    private void Start()
    {
        GeneratePaintingForAnimation();
    }

    private void GeneratePaintingForAnimation()
    {
        var generationSeed = (int)DateTimeHelpers.ConvertToUnixTimestamp(DateTime.Now);
        _solutionController = new CompRGBPaintingController(_paintingView, _paintingSetupData, null);
        CompRGBPuzzleGenerator.ExecutePreMoves(ref generationSeed, ref _solutionController);
        new CompRGBPaintingModel(_solutionController.PaintingModel);
        _paintingView.InitView(_paintingSetupData, true);
    }
}
