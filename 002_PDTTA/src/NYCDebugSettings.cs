/*
 * Singleton settings asset holding debug switches for grid overlays, walls, a start-level override
 * and skipping post-level commands.
 */
using BrilaNex.Core.Singleton;
using UnityEngine;

[CreateAssetMenu(menuName = "DALRINIX/NYCity/Create NYCDebugSettings", fileName = "NYCDebugSettings", order= 0)]
public class NYCDebugSettings : SingletonScriptableObject<NYCDebugSettings>
{
    public bool ResetOnStart;
    public bool ShowGridCoords;
    public bool ShowGridIndices;
    public bool DebugWalls;
    public bool ShowGridStates;
    public bool OverwriteStartLevelIndex;
    public int StartLevelIndex;
    public bool SkipPostLevelCommands;

    /// <summary>
    /// Clears every switch except ResetOnStart, which keeps its value.
    /// </summary>
    public void Reset()
    {
	    ShowGridCoords = false;
	    ShowGridIndices = false;
	    DebugWalls = false;
	    ShowGridStates = false;
	    OverwriteStartLevelIndex = false;
	    SkipPostLevelCommands = false;
	    StartLevelIndex = 0;
    }
}
