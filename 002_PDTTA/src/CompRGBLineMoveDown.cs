/*
 * Move that casts one line toward negative y from a cell. ShouldCreateActionForCell picks the
 * cells where it applies, CreateLineAction wraps the cast in an action callback, and
 * GetActionButtonLocalPos places that action's button. The remaining overrides keep the base
 * behaviour or always report an effect.
 */
using System;
using System.Threading;
using DG.Tweening;
using BrilaNex.Core.Singleton;
using UnityEngine;

[CreateAssetMenu(menuName = "Create CompRGBLineMoveDown", fileName = "LineMoveDown")]
public class CompRGBLineMoveDown : CompRGBLineMove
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

        LinePuzzleTileState tileState = paintingModel[x, y].State;

        //Don't create move for edge columns
        if (x == 0 || x == paintingModel.Width - 1)
        {
            return false;
        }

        // Empty cells qualify only on the upper edge. Any other empty cell falls through and
        // returns false.
        if (tileState == LinePuzzleTileState.Empty)
        {
            // With the debug filter on and a solution given, only moves the solution uses are
            // offered. Here that means an empty start must be non-empty in the solution.
            if (SingletonScriptableObject<CompRGBDebugSettings>.Instance.ShowOnlyPotentialActions && solutionModel != null && solutionModel.IsState(x, y, LinePuzzleTileState.Empty))
            {
                return false;
            }

            if (paintingModel.IsUpperEdge(x, y))
            {
                return true;
            }
        }

        if (tileState == LinePuzzleTileState.Filled)
        {
            if (SingletonScriptableObject<CompRGBDebugSettings>.Instance.ShowOnlyPotentialActions && solutionModel != null && !solutionModel[x, y].Connections[0])
            {
                return false;
            }

            // A filled cell needs Connections[0] still unset, which is the slot this class pairs
            // with the cast toward y-1. It also needs the cell below it to be inside the grid.
            return (!paintingModel[x, y].Connections[0] && paintingModel.InsideGrid(x, y - 1));
        }

        return false;
    }

    public override CompRGBPuzzleAction CreateLineAction(int x, int y, CompRGBPaintingController controller, Action OnActionFinished, CancellationToken cancellationToken)
    {
        CompRGBLineAction puzzleAction = new CompRGBLineAction();
        puzzleAction.lineStartGridPos = new Vector2Int(x, y);
        puzzleAction.Type = CompRGBLineMoveType.MoveDown;
        puzzleAction.actionOnExecute = async () =>
        {
            await controller.DoCastLineAsync(x, y, 0, -1, cancellationToken);

            // After a cancelled cast, OnActionFinished is not raised.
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

        // Off the upper edge, the button moves half a line thickness toward negative y, the
        // direction of the cast.
        if (!model.IsUpperEdge(gridPos))
        {
            worldPos.y -= view.LineThicknessWorldSpace * 0.5f;
        }

        return (Vector2)worldPos;
    }

    public override GameObject CreateButton3D(CompRGBPuzzleAction puzzleAction, CompRGBPaintingView view)
    {
        GameObject button = base.CreateButton3D(puzzleAction, view);

        return button;
    }
}
