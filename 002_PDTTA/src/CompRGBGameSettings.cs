/*
 * Singleton settings asset that holds the tutorial toggle as a shared bool variable and a
 * one-painting gameplay flag.
 */
using UnityAtoms.BaseAtoms;
using BrilaNex.Core;
using BrilaNex.Core.Singleton;
using UnityEngine;

[CreateAssetMenu(menuName = "DALRINIX/CompositionRGB/Create Composition RGB GameSettings", fileName = "CompRGBGameSettings")]
public class CompRGBGameSettings : SingletonScriptableObject<CompRGBGameSettings>
{
    public BoolVariable EnableTutorials;
    public bool OnePaintingGamePlay;
}
