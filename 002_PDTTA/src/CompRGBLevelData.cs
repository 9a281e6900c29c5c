using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// This ScriptableObject stores all the level data for RedBlueYellow
/// </summary>
[CreateAssetMenu(fileName = "CompRGBLevelData", menuName = "DALRINIX/CompRGB/Create CompRGBLevelData", order = 0)]
public class CompRGBLevelData : MiniGameLevelData
{
    #region Levels
    /// <summary>
    /// Initialised here so a newly created asset starts with an empty list rather than null.
    /// </summary>
    public List<CompositionRedBlueYellow.CompRGBPuzzleSetupData> Levels = new List<CompositionRedBlueYellow.CompRGBPuzzleSetupData>();
    #endregion
}
