/*
 * A singleton settings asset that holds debug switches. Outside the editor, Awake resets most of
 * them, and ticking ShowSolution in the inspector reveals hints.
 */
using BrilaNex.Core;
using BrilaNex.Core.Singleton;
using UnityEngine;

[CreateAssetMenu(menuName = "DALRINIX/CompositionRGB/Create Composition RGB DebugSettings", fileName = "CompRGBDebugSettings")]
public class CompRGBDebugSettings : SingletonScriptableObject<CompRGBDebugSettings>
{
    public bool InstallationMode;
    public int StartRoom;
    public int NrOfPlanesOverride;
    public bool ShowSolution;
    public bool ShowIndices;
    public bool ShowGridStates;
    public bool ShowOnlyPotentialActions = true;
    public bool SkipPreLevelCommands;
    public bool SkipPostLevelCommands;
    
    // Only keep debug options in the editor, not in builds.
    private void Awake()
    {
        // InstallationMode and NrOfPlanesOverride are not reset here, so their asset values also
        // apply outside the editor.
        if (Application.isEditor == false)
        {
            StartRoom = 0;
            ShowSolution = false;
            ShowIndices = false;
            ShowGridStates = false;
            ShowOnlyPotentialActions = false;
            SkipPreLevelCommands = false;
            SkipPostLevelCommands = false;
        }
    }

    private void OnValidate()
    {
        if (ShowSolution)
        {
            // Calls ShowNextHint until it returns false, revealing hints one after another; this
            // repeats on every validation while ShowSolution stays ticked.
            while (MonoSingleton<CompositionRedBlueYellow.MondrianManager>.instance.ShowNextHint())
            {

            }
        }
    }
}
