using Sirenix.OdinInspector;
using System.Collections.Generic;
using UnityAtoms.BaseAtoms;
using UnityEngine;

/// <summary>
/// Derives from the Odin base so the TileColors dictionary can be serialised, which Unity's own
/// serialiser cannot do.
/// </summary>
[CreateAssetMenu(menuName = "BW/Create BWColorPalette", fileName = "BWColorPalette", order = 0)]
public class BWColorPalette : SerializedScriptableObject
{
    public ColorVariable PlayerColor;
    public ColorVariable TextColor;

    //Dictionary with tile colors, this allows for any number of tile types
    public Dictionary<MITEVEX.TileState, ColorVariable> TileColors = new Dictionary<MITEVEX.TileState, ColorVariable>();
}
