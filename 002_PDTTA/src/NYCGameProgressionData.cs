/*
 * Holds game progression state on a singleton asset. The current and unlocked level indices live
 * in IntVariable assets, next to a seed, the level data and painting data kept per level. Setting
 * CurrentLevelIndex to a new value stores the old one in PreviousLevelIndex. Reset restores the
 * starting indices and rebuilds paintingData.
 */
using System.Collections.Generic;
using UnityAtoms.BaseAtoms;
using UnityEngine;

[CreateAssetMenu(menuName = "DALRINIX/NYCity/Create NYCGameProgressionData", fileName = "NYCGameProgressionData")]
public class NYCGameProgressionData : BrilaNex.Core.Singleton.SingletonScriptableObject<NYCGameProgressionData>
{
    [SerializeField] IntVariable _currentLevelIndex;

    //Index of the last passed level (starts at -1)
    [SerializeField] IntVariable _unlockedLevelIndex;

    public int NrOfLevels => _levelData.levels.Count;

    public int PreviousLevelIndex { get; private set; }
    public int CurrentLevelIndex
    {
        get => _currentLevelIndex.Value;
        set
        {
            // Setting the same value again leaves PreviousLevelIndex as it was; for example, 2
            // then 3 then 3 keeps it at 2.
            if (value != _currentLevelIndex.Value)
            {
                PreviousLevelIndex = _currentLevelIndex.Value;
            }
            _currentLevelIndex.Value = value;
        }
    }
    public int UnlockedLevelIndex
    {
        get => _unlockedLevelIndex.Value;
        set => _unlockedLevelIndex.Value = value;
    }

    [SerializeField] int _gameSeed;
    public int GameSeed
    {
        get => _gameSeed;
        set => _gameSeed = value;
    }

    [SerializeField] NYCityLevelData _levelData;
    public int NrOfLevelsPerRoom;

    public bool PlayerInputEnabled = true;

    public NYCLevelGrid PreviousGrid { get; private set; }

    public List<PaintingData> paintingData = new();
    
    public void Reset()
    {
        _unlockedLevelIndex.Value = -1;
        _currentLevelIndex.Value = 0;
        PreviousLevelIndex = 0;
        paintingData.Clear();
        // Adds one fresh PaintingData for each entry in _levelData.levels, so the two lists have
        // equal length.
        for (int i = 0; i < NrOfLevels; i++)
        {
            paintingData.Add(new PaintingData());
        }
    }
}
