/*
 * Asset type with no fields or behaviour, created from the asset menu.
 */
using UnityEngine;

[CreateAssetMenu(menuName = "BW/Create SkipTweenOutCommand", fileName = "SkipLevelGenerationCommand")]
public class SkipTweenOutAndInEndOfLevel : ScriptableObject
{
}
