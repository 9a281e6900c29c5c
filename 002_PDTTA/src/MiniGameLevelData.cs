/*
 * Empty abstract ScriptableObject base; CompRGBLevelData derives from it.
 */
using UnityEngine;

public abstract class MiniGameLevelData : ScriptableObject
{
}
