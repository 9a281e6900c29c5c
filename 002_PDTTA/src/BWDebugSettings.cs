/*
 * A singleton ScriptableObject of debug toggles, editable as an asset from the create menu;
 * outside the editor, Awake puts them back to play values.
 */
using UnityEngine;

[CreateAssetMenu(menuName = "DALRINIX/BoogieWoogie/Create BoogieWoogie DebugSettings", fileName = "BWDebugSettings", order = 0)]
public class BWDebugSettings : BrilaNex.Core.Singleton.SingletonScriptableObject<BWDebugSettings>
{
    public bool SkipPreLevelCommands;
    public bool SkipPostLevelCommands;
    public bool SkipLevelGeneration;
    public bool ShowEntrances;
    public bool ShowCellCoords;
    public bool ShowGridIndices;
    public bool ShowRectIndices;
    public bool ShowSolution;
    public bool ShowLevelIndex;
    public BoogieWoogieManager.GridType showGridStates;
    public float delayGameAutoComplete = 0.2f;
    public bool disablePaintingText;
    public bool TweenInOutLevel;
    
    /// <summary>
    /// Outside the editor, the listed fields are overwritten so a build ignores values saved in the
    /// asset: every skip and show flag is cleared, grid display is set to None,
    /// delayGameAutoComplete is set to 0.2 and TweenInOutLevel is turned on.
    /// </summary>
    void Awake()
    {
        if (!Application.isEditor)
        {
            SkipLevelGeneration = false;
            ShowEntrances = false;
            ShowCellCoords = false;
            ShowRectIndices = false;
            ShowSolution = false;
            ShowLevelIndex = false;
            showGridStates = BoogieWoogieManager.GridType.None;
            delayGameAutoComplete = 0.2f;
            disablePaintingText = false;
            SkipPreLevelCommands = false;
            SkipPostLevelCommands = false;
            TweenInOutLevel = true;
        }
    }
}
