/*
 * Move that casts one line toward positive x from a cell, following the same pattern as the other
 * single-line moves. Its CreateButton3D builds the base button and then, for starts on the left
 * edge, narrows the collider along x and moves its centre. A larger value is used when
 * MondrianManager reports level index 1.
 */
using System;
using System.Threading;
using CompositionRedBlueYellow;
using DG.Tweening;
using BrilaNex.Core.Singleton;
using UnityEngine;

[CreateAssetMenu(menuName = "Create CompRGBLineMoveRight", fileName = "LineMoveRight")]
public class CompRGBLineMoveRight : CompRGBLineMove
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

        //Don't create move for edge row
        if (y == paintingModel.Height - 1 || y == 0)
        {
            return false;
        }

        // Empty cells qualify only on the left edge. Other empty cells reach the final return
        // false.
        if (tileState == LinePuzzleTileState.Empty)
        {
            // With the debug filter on, an empty start is offered only if the solution has that
            // cell non-empty.
            if (SingletonScriptableObject<CompRGBDebugSettings>.Instance.ShowOnlyPotentialActions && solutionModel != null && solutionModel.IsState(x, y, LinePuzzleTileState.Empty))
            {
                return false;
            }

            if (paintingModel.IsLeftEdge(x, y))
            {
                return true;
            }
        }

        if (tileState == LinePuzzleTileState.Filled)
        {
            if (SingletonScriptableObject<CompRGBDebugSettings>.Instance.ShowOnlyPotentialActions && solutionModel != null && !solutionModel[x, y].Connections[1])
            {
                return false;
            }

            // A filled cell needs slot 1, the one paired here with the +x cast, still unset. It
            // also needs a cell to its right inside the grid.
            return (!paintingModel[x, y].Connections[1] && paintingModel.InsideGrid(x + 1, y));
        }

        return false;
    }

    public override CompRGBPuzzleAction CreateLineAction(int x, int y, CompRGBPaintingController controller, Action OnActionFinished, CancellationToken cancellationToken)
    {
        CompRGBLineAction puzzleAction = new CompRGBLineAction();
        puzzleAction.lineStartGridPos = new Vector2Int(x, y);
        puzzleAction.Type = CompRGBLineMoveType.MoveRight;
        puzzleAction.actionOnExecute = async () =>
        {
            await controller.DoCastLineAsync(x, y, 1, 0, cancellationToken);

            // OnActionFinished is skipped when the cast was cancelled.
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

        // Off the left edge, the button shifts half a line thickness toward positive x, matching
        // the cast direction.
        if (!model.IsLeftEdge(gridPos))
        {
            worldPos.x += view.LineThicknessWorldSpace * 0.5f;
        }

        return (Vector2)worldPos;
    }

    public override GameObject CreateButton3D(CompRGBPuzzleAction puzzleAction, CompRGBPaintingView view)
    {
        GameObject button = base.CreateButton3D(puzzleAction, view);

        CompRGBPaintingModel model = view.Controller.PaintingModel;

        Vector2Int gridPos = ((CompRGBLineAction)puzzleAction).lineStartGridPos;
        _ = (Vector3)model.GetLocalPosPoint(gridPos);

        BoxCollider boxCollider = button.GetComponentInChildren<BoxCollider>();
        // Only left-edge starts get the collider change. Other starts keep the base cell-sized
        // collider.
        if (boxCollider != null && model.IsLeftEdge(gridPos))
        {
            float scaleInc = 0.2f;

            if (MonoSingleton<MondrianManager>.instance.CurrentLevelIndex == 1)
            {
                scaleInc = 0.4f;
            }
            
            Vector3 size = boxCollider.size;
            // The width becomes 0.7 of the base size, or 0.9 when scaleInc is 0.4.
            size.x *= (0.5f + scaleInc);

            boxCollider.size = size;

            Vector3 center = boxCollider.center;
            // The centre uses the new width. A base size.x of 10 gives a width of 7 and a centre
            // of 7 * 0.3 = 2.1. With scaleInc 0.4 it gives 9 and a centre of 9 * 0.1 = 0.9.
            center.x = size.x * (0.5f - scaleInc);
            boxCollider.center = center;
        }

        return button;
    }
}
