/*
 * Holds, as a singleton ScriptableObject asset, the per-level grid models and views in two lists,
 * and looks up a level's grid by index, returning null with an error log when the index is out of
 * range.
 */
using System.Collections.Generic;
using BrilaNex.Core.Singleton;
using UnityEngine;

[CreateAssetMenu(menuName = "DALRINIX/NYC/Create NYCLevelsRuntimeData", fileName = "NYCLevelsRuntimeData")]
public class NYCLevelsRuntimeData : SingletonScriptableObject<NYCLevelsRuntimeData>
{
    public List<NYCLevelGrid> LevelModels = new List<NYCLevelGrid>();
    public List<NYCGridVisual> LevelViews = new List<NYCGridVisual>();

    public NYCLevelGrid GetGridForLevelIndex(int levelIndex)
    {
        if (levelIndex < 0 || levelIndex >= LevelModels.Count)
        {
            Debug.LogError("[NYClevelsRuntimeData::GetGridForLevelIndex] Levelindex out of bounds (" + levelIndex + "), grid doesn't exist yet?");
            return null;
        }

        return LevelModels[levelIndex];
    }
}
