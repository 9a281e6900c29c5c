using UnityEngine;

namespace BrilaNex.Core
{
    /// <summary>
    /// Debug drawing helpers on top of Debug.DrawLine.
    /// </summary>
    public static class SWDebugExtensions
    {
        /// <summary>
        /// Draws the twelve edges of an axis-aligned box.
        /// </summary>
        public static void DebugCube(Vector3 center, Vector3 halfExtents, Color color)
        {
            Vector3[] corners = new Vector3[8];
            for (int i = 0; i < 8; i++)
            {
                corners[i] = center + new Vector3(
                    (i & 1) == 0 ? -halfExtents.x : halfExtents.x,
                    (i & 2) == 0 ? -halfExtents.y : halfExtents.y,
                    (i & 4) == 0 ? -halfExtents.z : halfExtents.z);
            }

            for (int i = 0; i < 8; i++)
            {
                // Each corner links to the corners that differ from it in exactly one axis.
                for (int bit = 1; bit < 8; bit <<= 1)
                {
                    if ((i & bit) == 0)
                    {
                        Debug.DrawLine(corners[i], corners[i | bit], color);
                    }
                }
            }
        }
    }
}
