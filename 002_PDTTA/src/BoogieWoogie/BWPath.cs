/*
 * Stores an ordered list of integer grid points that callers can walk with foreach through the
 * non-generic IEnumerable interface.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace BoogieWoogie
{
    public class BWPath : IEnumerable
    {
        public List<Vector2Int> PathNodes;

        public BWPath()
        {
            PathNodes = new List<Vector2Int>();
        }

        public static BWPath CreateInstance()
        {
            return new BWPath();
        }

        /// <summary>
        /// Items come out as object, so foreach callers must cast each one back to Vector2Int.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return PathNodes.GetEnumerator();
        }

    }
}
