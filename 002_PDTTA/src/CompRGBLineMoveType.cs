using UnityAtoms.BaseAtoms;
using UnityEngine;

/// <summary>
///  Regular Line move types, affect all paint objects of any color encountered.
///
/// </summary>
[CreateAssetMenu(fileName = "line_move_preset", menuName = "Scriptable Objects/Puzzle CompRGB/MoveTypes/Line Move Type",
    order = 1)]
public class CompRGBLineMoveType : CompRGBPuzzleMove
{
    #region Fields

    [SerializeField] private bool _carryColor;

    #endregion

    #region Public

    #endregion

    #region Event Handling

    #endregion

    /// <summary>
    /// Derived line moves return their own labels, so "Line" only comes from this type itself.
    /// </summary>
    public override string GetTypeName()
    {
        return "Line";
    }
}
