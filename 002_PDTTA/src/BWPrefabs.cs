/*
 * Declares an empty asset type that can be created from the editor's Create menu.
 */
using BrilaNex.Core.Singleton;
using UnityEngine;

[CreateAssetMenu(menuName = "BW/Create BWPrefabs", fileName = "BWPrefabs", order = 0)]
public class BWPrefabs : SingletonScriptableObject<BWPrefabs> { }
