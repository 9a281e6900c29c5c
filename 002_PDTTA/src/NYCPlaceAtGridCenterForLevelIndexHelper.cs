/*
 * Moves the assigned transform to the runtime position of the grid for the configured level index,
 * shifted by an offset, whenever Place is called.
 */
using BrilaNex.Core.Singleton;
using UnityEngine;

public class NYCPlaceAtGridCenterForLevelIndexHelper : MonoBehaviour
{
    [SerializeField] private Transform _object;
    [SerializeField] private int       _levelIndex;
    [SerializeField] private Vector3   _offset;

    public void Place()
    {
        _object.position = SingletonScriptableObject<NYCLevelsRuntimeData>.Instance.GetGridForLevelIndex(_levelIndex).Pos + _offset;
    }
}
