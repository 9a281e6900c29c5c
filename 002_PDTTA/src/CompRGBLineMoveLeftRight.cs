/*
 * Move that casts two lines at once from a filled cell, toward negative and positive x, through
 * DoCastDoubleLineAsync. ShouldCreateActionForCell chooses the cells and CreateLineAction builds
 * the action. The button sits on the cell point and is three line thicknesses wide.
 */
using System;
using System.Threading;
using DG.Tweening;
using BrilaNex.Core.Singleton;
using UnityEngine;

[CreateAssetMenu(menuName = "Create CompRGBLineMoveLefRight", fileName = "LineMoveLeftRight")]
public class CompRGBLineMoveLeftRight : CompRGBLineMove
{
    public override bool MoveHasEffect(int planeIndex, CompRGBPaintingModel model)
    {
        return true;
    }

    public override bool ShouldCreateActionForCell(int x, int y, CompRGBPaintingModel paintingModel, CompRGBPaintingModel solutionModel)
    {
        LinePuzzleTileState tileState = paintingModel[x, y].State;

        if (!paintingModel.InsideGrid(x, y))
        {
            return false;
        }

        //Don't create move for edge row
        if (y == paintingModel.Height - 1 || y == 0)
        {
            return false;
        }

        // Only filled cells qualify. Empty cells always return false for this move.
        if (tileState == LinePuzzleTileState.Filled)
        {
            if (SingletonScriptableObject<CompRGBDebugSettings>.Instance.ShowOnlyPotentialActions && solutionModel != null)
            {
                // With the debug filter on, both slots 1 and 3 must be set in the solution, since
                // one action fills both sides.
                if (!solutionModel[x, y].Connections[1] || !solutionModel[x, y].Connections[3])
                {
                    return false;
                }
            }

            // Both side slots must be unset, and both neighbours in x must be inside the grid.
            return (!paintingModel[x, y].Connections[3] && !paintingModel[x, y].Connections[1] && paintingModel.InsideGrid(x - 1, y) && paintingModel.InsideGrid(x + 1, y));
        }

        return false;
    }

    public override CompRGBPuzzleAction CreateLineAction(int x, int y, CompRGBPaintingController controller, Action OnActionFinished, CancellationToken cancellationToken)
    {
        CompRGBLineAction puzzleAction = new CompRGBLineAction();
        puzzleAction.lineStartGridPos = new Vector2Int(x, y);
        puzzleAction.Type = CompRGBLineMoveType.MoveLeftAndRight;
        puzzleAction.actionOnExecute = async () =>
        {
            // The lines are cast along (-1, 0) and (1, 0) from the same start. OnActionFinished
            // follows only if the cast was not cancelled.
            await controller.DoCastDoubleLineAsync(x, y, -1, 0, 1, 0, cancellationToken);

            if (cancellationToken.IsCancellationRequested)
            {
                return;
            }

            OnActionFinished?.Invoke();
        };
        return puzzleAction;
    }

    public override Vector2 GetActionButtonLocalPos(CompRGBPuzzleAction compRGBPuzzleAction, CompRGBPaintingView view)
    {
        CompRGBPaintingModel model = view.Controller.PaintingModel;
        Vector2Int gridPos = ((CompRGBLineAction)compRGBPuzzleAction).lineStartGridPos;
        Vector3 worldPos = (Vector3)model.GetLocalPosPoint(gridPos);

        // There is no offset, so the button is centred on the start point between the two cast
        // directions.
        return (Vector2)worldPos;
    }

    public override Vector3 GetActionButtonScale(CompRGBPuzzleAction compRGBPuzzleAction, CompRGBPaintingView compRGBPaintingView)
    {
        Vector3 scale = Vector3.one * compRGBPaintingView.LineThicknessWorldSpace;
        // The button is three thicknesses wide along x, and the base collider sizing divides by
        // this. For example, thickness 0.1 gives scale.x 0.3 and collider size.x of cellWidth /
        // 0.3.
        scale.x *= 3;
        return scale;
    }

    public override GameObject CreateButton3D(CompRGBPuzzleAction puzzleAction, CompRGBPaintingView view)
    {
        GameObject button = base.CreateButton3D(puzzleAction, view);

        return button;
    }
}
