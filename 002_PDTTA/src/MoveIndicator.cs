/*
 * Abstract asset pairing an indicator prefab with a line move type, with derived types spawning
 * the indicator.
 */
using UnityEngine;

public abstract class MoveIndicator : ScriptableObject
{
    #region Fields

    [SerializeField] private GameObject _indicatorPrefab;

    [SerializeField] private CompRGBLineMoveType _moveTypeType;

    #endregion

    #region Methods

    public abstract GameObject SpawnIndicator();

    #endregion
}
