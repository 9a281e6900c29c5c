/*
 * Move that casts two lines from a filled cell, toward negative and positive y, through
 * DoCastDoubleLineAsync. It mirrors the left-right move on the other axis: edge columns are
 * skipped, and both vertical slots must be free. The button is centred on the start point and
 * stretched along y.
 */
using System;
using System.Threading;
using DG.Tweening;
using BrilaNex.Core.Singleton;
using UnityEngine;

[CreateAssetMenu(menuName = "Create CompRGBLineMoveUpDown", fileName = "LineMoveUpDown")]
public class CompRGBLineMoveUpDown : CompRGBLineMove
{
    public override bool MoveHasEffect(int planeIndex, CompRGBPaintingModel model)
    {
        return true;
    }

    public override bool ShouldCreateActionForCell(int x, int y, CompRGBPaintingModel paintingModel, CompRGBPaintingModel solutionModel)
    {
        if (!paintingModel.InsideGrid(x, y))
        {
            return false;
        }

        //Don't create move for edge columns
        if (x == 0 || x == paintingModel.Width - 1)
        {
            return false;
        }

        LinePuzzleTileState tileState = paintingModel[x, y].State;

        // Empty cells never qualify for this move. Only filled cells reach the checks below.
        if (tileState == LinePuzzleTileState.Filled)
        {
            if (SingletonScriptableObject<CompRGBDebugSettings>.Instance.ShowOnlyPotentialActions && solutionModel != null)
            {
                // With the debug filter on, the solution must use both slot 0 and slot 2, since
                // one action fills both.
                if (!solutionModel[x, y].Connections[0] || !solutionModel[x, y].Connections[2])
                {
                    return false;
                }
            }

            // Both vertical slots must be unset, and both neighbours in y must be inside the grid.
            return (!paintingModel[x, y].Connections[2] && !paintingModel[x, y].Connections[0] && paintingModel.InsideGrid(x, y + 1) && paintingModel.InsideGrid(x, y - 1));
        }

        return false;
    }

    public override CompRGBPuzzleAction CreateLineAction(int x, int y, CompRGBPaintingController controller, Action OnActionFinished, CancellationToken cancellationToken)
    {
        CompRGBLineAction puzzleAction = new CompRGBLineAction();
        puzzleAction.lineStartGridPos = new Vector2Int(x, y);
        puzzleAction.Type = CompRGBLineMoveType.MoveUpAndDown;
        puzzleAction.actionOnExecute = async () =>
        {
            // The lines are cast along (0, -1) and (0, 1) from the same start. OnActionFinished
            // runs afterward unless the cast was cancelled.
            await controller.DoCastDoubleLineAsync(x, y, 0, -1, 0, 1, cancellationToken);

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

        return (Vector2)worldPos;
    }

    public override Vector3 GetActionButtonScale(CompRGBPuzzleAction compRGBPuzzleAction, CompRGBPaintingView compRGBPaintingView)
    {
        Vector3 scale = Vector3.one * compRGBPaintingView.LineThicknessWorldSpace;
        // The button is three thicknesses tall along y, and the base collider sizing divides
        // cellHeight by this. For example, thickness 0.1 gives size.y of cellHeight / 0.3.
        scale.y *= 3;
        return scale;
    }

    public override GameObject CreateButton3D(CompRGBPuzzleAction puzzleAction, CompRGBPaintingView view)
    {
        GameObject button = base.CreateButton3D(puzzleAction, view);

        return button;
    }
}
