/*
 * Per-tile component holding a memory tile's flip state, two angles and its group, in-group, shape
 * and back-colour indices, with each index defaulting to -1.
 */
using UnityEngine;

namespace PDTTA
{
    internal class MemoryTile : MonoBehaviour
    {
        public bool Flipped = false;
        public float FlipAngle = 0f;
        public float ZAngle = 0f;
        public int ColorIndexBackSide = -1;
        public int MemoryGroupIndex = -1;
        public int MemoryGroupTileIndex = -1;
        public int ShapeIndex = -1;
    }
}
