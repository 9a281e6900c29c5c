/*
 * Empty singleton asset type for global difficulty, creatable from the asset menu.
 */
using BrilaNex.Core.Singleton;
using UnityEngine;

namespace DefaultNamespace
{
    [CreateAssetMenu(fileName = "DifficultySystem", menuName = "DALRINIX/GlobalDifficultySystem", order = 0)]
    public class GlobalDifficultySystem : SingletonScriptableObject<GlobalDifficultySystem> { }
}
