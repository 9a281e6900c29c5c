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
public abstract partial class CompRGBPuzzleMove : ScriptableObject
{
    #region Fields

    /// <summary>
    /// Grid destination of the move. New assets start at (1,1) rather than at the origin.
    /// </summary>
    [SerializeField] private Vector2Int _destination = Vector2Int.one;

    #endregion

    public Vector2Int Destination
    {
        get => _destination;
        set => _destination = value;
    }

    #region Public

    #endregion

    /// <summary>
    /// Label naming the kind of move: the move's class name.
    /// </summary>
    public virtual string GetTypeName()
    {
        return GetType().Name;
    }
}
