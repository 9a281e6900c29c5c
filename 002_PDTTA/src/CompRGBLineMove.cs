/*
 * Shared base for line moves. Each subclass decides which cells get an action, builds the action
 * whose execute callback casts the line, and places that action's button. CreateButton3D turns an
 * action and a view into a clickable 3D button and sizes its collider from the cell size.
 * CreatePreviewLine draws a line from the start point to where the cast would end.
 */
using System;
using System.Threading;
using DG.Tweening;
using BrilaNex.Core;
using UnityEngine;

[CreateAssetMenu(menuName = "Create LinePuzzleMoveSO", fileName = "LinePuzzleMoveSO")]
public abstract class CompRGBLineMove : CompRGBPuzzleMove
{
    [SerializeField]
    float _buttonPosZ;

    public override bool HasButton()
    {
        return true;
    }

    public abstract bool ShouldCreateActionForCell(int x, int y, CompRGBPaintingModel paintingModel, CompRGBPaintingModel solutionModel);

    public abstract CompRGBPuzzleAction CreateLineAction(int x, int y, CompRGBPaintingController controller, Action onActionFinished, CancellationToken cancellationToken);

    public override Vector3 GetActionButtonScale(CompRGBPuzzleAction compRGBPuzzleAction, CompRGBPaintingView compRGBPaintingView)
    {
        return Vector3.one * compRGBPaintingView.LineThicknessWorldSpace;
    }

    public override GameObject CreateButton3D(CompRGBPuzzleAction puzzleAction, CompRGBPaintingView view)
    {
        // This uses the same half-grid offset as CompRGBLineAction.GetHintLocalPos, so buttons and
        // hints share one origin. z is 0 here until it is set from _buttonPosZ.
        Vector3 buttonPos = GetActionButtonLocalPos(puzzleAction, view) - new Vector2(view.Controller.PaintingModel.WorldWidth * 0.5f, view.Controller.PaintingModel.WorldHeight * 0.5f);
        buttonPos.z = _buttonPosZ;
        Vector3 scale = GetActionButtonScale(puzzleAction, view);

        GameObject btn = GameObject.Instantiate(_executeMoveButtonPrefab, view.transform, false);
        Button3D button3DComp = btn.GetComponentInChildren<Button3D>(true);
        // The button disables itself after one press, so the same action cannot be started twice
        // from it.
        button3DComp.AddListener(() =>
        {
            puzzleAction.actionOnExecute?.Invoke();
            button3DComp.Enabled = false;
        });
        btn.transform.localPosition = buttonPos;
        btn.transform.localRotation = Quaternion.identity;
        btn.transform.localScale = scale;

        float cellHeight = view.Controller.PaintingModel.CellHeight;
        float cellWidth = view.Controller.PaintingModel.CellWidth;

        BoxCollider boxCollider = btn.GetComponentInChildren<BoxCollider>();
        if (boxCollider != null)
        {
            // The size is divided by the button scale so that, after btn's localScale applies, the
            // collider spans one cell. For example, cell width 1 and line thickness 0.1 give
            // size.x 10.
            boxCollider.size = new Vector3(cellWidth / scale.x, cellHeight / scale.y, 1);
        }

        return btn;
    }

    protected LineRenderer CreatePreviewLine(CompRGBPuzzleAction puzzleAction, CompRGBPaintingView view, int dirX, int dirY)
    {
        // This needs a CompRGBLineAction. Any other action type gives null from the cast and
        // throws on the field read.
        Vector2Int lineStart = (puzzleAction as CompRGBLineAction).lineStartGridPos;
        Vector2Int endPos = view.Controller.CastLine(lineStart.x, lineStart.y, dirX, dirY);

        Vector2 StartWorldPos = view.Controller.PaintingModel.GetLocalPosPoint(lineStart.x, lineStart.y);
        Vector2 EndWorldPos = view.Controller.PaintingModel.GetLocalPosPoint(endPos);

        LineRenderer line = view.CreateStraightLine(StartWorldPos, EndWorldPos);
        // Each preview line gets a new material instance, so changing one line's material leaves
        // the shared preview material untouched.
        line.material = new Material(view.LinePreviewMaterial);
        return line;
    }
}
