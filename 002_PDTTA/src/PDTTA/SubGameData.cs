/*
 * Abstract base holding the current and highest unlocked level indices plus the game seed that the
 * setup service combines with the level index.
 */
using BrilaNex.Core.Singleton;
using UnityEngine;

namespace PDTTA
{
    public abstract class SubGameData : SingletonScriptableObject<SubGameData>
    {
        public int currentLevelIndex = 0;
        public int unlockedLevelIndex = 0;

        public int gameSeed;
    }
}
