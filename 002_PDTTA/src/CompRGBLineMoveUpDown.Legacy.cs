/*
 * Up-down line move asset, creatable from the asset menu; it inherits all line move data and only
 * reports "Up-Down" as its type label.
 */
using DG.Tweening;
using UnityEngine;

[CreateAssetMenu(fileName = "linemove_upper", menuName = "Scriptable Objects/Puzzle CompRGB/MoveTypes/Line Move UpDown    ",
    order = 4)]
public class CompRGBLineMoveUpDown : CompRGBLineMoveType
{
    #region Fields

    #endregion

    #region Public

    #endregion

    #region Event Handling

    #endregion

    public override string GetTypeName()
    {
        return "Up-Down";
    }
}
