/*
 * A singleton settings asset holding the crossing-overlay switch, which is forced off outside the
 * editor when the asset wakes, and the extra-move allowance.
 */
using BrilaNex.Core.Singleton;
using UnityEngine;

[CreateAssetMenu(menuName = "DALRINIX/BoogieWoogie/Create BoogieWoogie GameSettings", fileName = "BWGameSettings")]
public class BWGameSettings : SingletonScriptableObject<BWGameSettings>
{
    public bool ShowCrossingOverlays;

    void Awake()
    {
        if (!Application.isEditor)
        {
            ShowCrossingOverlays = false;
        }
    }

    public int ExtraMovesOnTopOfNrOfTargets = 2;
}
