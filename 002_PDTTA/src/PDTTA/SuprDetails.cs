/*
 * Plain data holders for a shape layout: a shape count, per-group row and column ranges, memory
 * group and colour lists, and the same progress fields as the memory level instance data.
 */
using System.Collections.Generic;
using UnityEngine;

namespace PDTTA
{
    public class SuprDetails
    {
        public int NrOfShapes;
        public List<ShapeGroupSetupData> ShapeGroupDetails = new List<ShapeGroupSetupData>();

        public List<int> MemoryGroups = new List<int>();
        public List<bool> UseSameColorForGroup = new List<bool>();
        public List<List<int>> MemoryColors = new List<List<int>>();

        public List<bool> MemoryGroupsCompleted = new List<bool>();
        public int CurrentMemoryGroup = -1;
        public List<int> CurrentFlippedShapes = new List<int>();
    }

    [System.Serializable]
    public class ShapeGroupSetupData
    {
        /// <summary>
        /// A Vector2Int pair holding a minimum and maximum row count.
        /// </summary>
        public Vector2Int NrOfRowsMinMax;
        public Vector2Int NrOfColumnsMinMax;
    }
}
