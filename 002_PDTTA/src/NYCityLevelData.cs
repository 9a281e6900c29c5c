/*
 * Level asset holding per-level grid details and localized words, plus background and text colors
 * with the level ranges where they apply. It also holds distortion intervals and value ranges for
 * traffic lights, wall thickness and rows.
 */
using System.Collections.Generic;
using UnityAtoms.BaseAtoms;
using UnityEngine;
using I2.Loc;

[CreateAssetMenu(menuName = "DALRINIX/NYCity/Create NYCityLevelData", fileName = "NYCityLevelData", order = 0)]
public class NYCityLevelData : MiniGameLevelData
{
	public List<NYCLevelGrid.NYCGridDetails> levels = new List<NYCLevelGrid.NYCGridDetails>();

    public List<LocalizedString> WordsPerLevel = new List<LocalizedString>();


    public ColorConstant DefaultBackgroundColor;
    public int BlackBackgroundStartIndex;
    public ColorConstant BlackBackgroundColor;
    public int CentralParkLevelLevelIndexStart;
    public int CentralParkLevelLevelIndexEnd;
    public ColorConstant CentralParkBackgroundColor;
    public Material TextMaterial;
    public ColorConstant TextColorBlackBackground;
    public ColorConstant TextColorDefault;

    public List<DistortionInterval> Distortions;

    public Vector2 ToggleTrafficLightDurationRange = Vector2.one;

    public Vector2 WallThicknessMinMax;

    public Vector2 RowsMinMax;
    /// <summary>
    /// Returns false for an index outside WordsPerLevel, such as -1 or Count, or when that level's
    /// term is null or empty.
    /// </summary>
    public bool LevelHasWords(int levelIndex)
    {
        if (levelIndex < 0 || levelIndex >= WordsPerLevel.Count)
        {
            return false;
        }
        return !string.IsNullOrEmpty(WordsPerLevel[levelIndex].mTerm);
    }

}
