/*
 * Serializable map from exact tile state values to color constants, wrapped in a Unity Atoms
 * variable asset that can be created from the asset menu.
 */
using System;
using UnityEngine;
using UnityAtoms;
using UnityAtoms.BaseAtoms;

[Serializable]
public class NYCTileStateToColorMap : SerializableDictionary<NYCTileState, ColorConstant>
{
}

[Serializable]
[CreateAssetMenu(menuName = "Unity Atoms/Collections/NYCTileStateToColorMap", fileName = "NYCTileStateToColorMap")]
public class NYCTileStateToColorMapSO : AtomBaseVariable<NYCTileStateToColorMap> { }
