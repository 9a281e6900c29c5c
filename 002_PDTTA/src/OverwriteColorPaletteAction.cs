/*
 * Asset that holds a single BWColorPalette reference and is serialized through Odin's
 * SerializedScriptableObject.
 */
using Sirenix.OdinInspector;
using Sirenix.Serialization;
using UnityEngine;

[CreateAssetMenu(menuName = "BW/Create OverwriteColorPaletteAction", fileName = "OverwriteColorPaletteAction", order = 0)]
public class OverwriteColorPaletteAction : SerializedScriptableObject
{
    public BWColorPalette ColorPalette;
} 
