/*
 * Runtime state of one memory level: per-group completion flags, the active group index and the
 * indices of currently flipped shapes.
 */
using System.Collections.Generic;

namespace PDTTA
{
    [UnityEngine.CreateAssetMenu(menuName = "DALRINIX/Suprematism/MemoryMalevichLevelInstanceData",
        fileName = "MemoryMalevichLevelInstanceData", order = 0)]
    internal class MemoryMalevichLevelInstanceData : LevelInstanceData
    {
        public List<bool> MemoryGroupsCompleted = new List<bool>();
        /// <summary>
        /// Starts at -1, outside any valid list index.
        /// </summary>
        public int CurrentMemoryGroup = -1;
        public List<int> CurrentFlippedShapes = new List<int>();
    }
}
