/*
 * Concrete sub-game data asset for the memory game, adding nothing to the level indices and seed
 * it inherits.
 */
using UnityEngine;

namespace PDTTA
{
    [CreateAssetMenu(menuName = "DALRINIX/Suprematism/MemoryMalevichGameData", fileName = "MemoryMalevichGameData")]
    internal class MemoryMalevichGameData : SubGameData
    {
    }
}
