using System.Linq;
using DG.Tweening;
using UnityEngine;

/// <summary>
///  Scriptable object that defines the destination and type of movement of a paint object,
///
///  - Various derived types with different behaviour:
///         - Color moves: don't drag over anything, and adopt the color you start from. Affect all paint objects on their and the next layer.
///         - Line moves: drag over anything, and their color. Affect all paint objects of any color encountered.
///         - Brush change moves: dont affect paint objects, just change the brush type to the one defined by this object
///
/// </summary>
public abstract class CompRGBPuzzleMove : ScriptableObject
{
    #region Fields

    /// <summary>
    /// Grid destination of the move. New assets start at (1,1) rather than at the origin.
    /// </summary>
    [SerializeField] private Vector2Int _destination = Vector2Int.one;
    [SerializeField] private GameObject _moveIndicatorPrefab;

    #endregion

    public Vector2Int Destination
    {
        get => _destination;
        set => _destination = value;
    }

    /// <summary>
    /// PuzzleMoveIndicators instantiates this prefab for each move, and it must carry a
    /// PuzzleMoveIndicator component.
    /// </summary>
    public GameObject MoveIndicatorPrefab => _moveIndicatorPrefab;

    #region Public

    #endregion

    /// <summary>
    /// Fixed label naming the kind of move, such as "Line" or "Up-Down".
    /// </summary>
    public abstract string GetTypeName();
}
