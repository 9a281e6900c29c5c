/*
 * Holds tunable visual values in one ScriptableObject asset: fade-out durations for a wrong path
 * and a solved puzzle, and z positions for several scene elements.
 */
using BrilaNex.Core.Singleton;

using UnityEngine;

[CreateAssetMenu(menuName = "DALRINIX/BW/Create BWVisualSettings", fileName = "BWVisualSettings", order = 0)]
public class BWVisualSettings : SingletonScriptableObject<BWVisualSettings>
{
    public float FadeOutDurOnWrongPath = 0.9f;
    public float FadeOutDurOnPuzzleSolved = 0.7f;
    public float CrossingZPos = -0.3f;
    public float StoryTextZPos = -0.05f;
    public float EntranceBtnZPos = -0.5f;
    public float HintZPos = -2;
}
