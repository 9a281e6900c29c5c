/*
 * Abstract asset base for a puzzle move. Subclasses decide whether the move changes a given plane
 * of a model, whether it offers a button, and where and how that 3D button is built for an action.
 * By default the button's scale is one.
 */
using UnityEngine;

public abstract partial class CompRGBPuzzleMove : ScriptableObject
{
    public GameObject MoveIndicatorPrefab;
    [SerializeField]
    protected GameObject _executeMoveButtonPrefab;

    public abstract bool MoveHasEffect(int planeIndex, CompRGBPaintingModel model);

    public abstract bool HasButton();
    public abstract Vector2 GetActionButtonLocalPos(CompRGBPuzzleAction compRGBPuzzleAction, CompRGBPaintingView compRGBPaintingView);
    public abstract GameObject CreateButton3D(CompRGBPuzzleAction onClickAction, CompRGBPaintingView paintingView);
    public virtual Vector3 GetActionButtonScale(CompRGBPuzzleAction compRGBPuzzleAction, CompRGBPaintingView compRGBPaintingView)
    {
        return Vector3.one;
    }
}
