using UnityEngine;

namespace BrilaNex.Core
{
    /// <summary>
    /// Random helpers on top of UnityEngine.Random, so a seed set with Random.InitState replays the
    /// same values (the generated paintings rely on that).
    /// </summary>
    public static class SWRandom
    {
        /// <summary>
        /// A random float between minMax.x and minMax.y, both included; e.g. (0.9, 0.99) gives a
        /// scale of at least 0.9. A vector with x above y still works, it just counts down from x.
        /// Usable as SWRandom.RangeMinMax(v) or as v.RangeMinMax().
        /// </summary>
        public static float RangeMinMax(this Vector2 minMax)
        {
            return Random.Range(minMax.x, minMax.y);
        }

        /// <summary>
        /// A random point in the box from min to max, each axis drawn on its own in x, y, z order;
        /// e.g. (0,0,0) to (5,3,0) gives a point on a 5 by 3 plane at z 0.
        /// </summary>
        public static Vector3 RandomVector3MinMax(Vector3 min, Vector3 max)
        {
            float x = Random.Range(min.x, max.x);
            float y = Random.Range(min.y, max.y);
            float z = Random.Range(min.z, max.z);
            return new Vector3(x, y, z);
        }
    }
}
