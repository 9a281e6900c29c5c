using UnityEngine;

/// <summary>
/// Debug drawing for box casts: draws with Debug.DrawLine the boxes a cast sweeps, so the casts can
/// be followed in the scene view. Boxes are given like the cast itself: a centre, half extents and
/// an orientation.
/// </summary>
public static class ExtDebug
{
    /// <summary>
    /// Draws the whole swept volume of a box cast: the box at the origin, the box moved
    /// <paramref name="distance"/> along the direction, and the four lines joining their corners.
    /// The direction is normalised first, so only its heading matters.
    /// </summary>
    public static void DrawBoxCastBox(Vector3 origin, Vector3 halfExtents, Quaternion orientation, Vector3 direction, float distance, Color color)
    {
        Vector3[] startCorners = GetBoxCorners(origin, halfExtents, orientation);
        Vector3[] endCorners = GetBoxCorners(origin + direction.normalized * distance, halfExtents, orientation);

        DrawBox(startCorners, color);
        DrawBox(endCorners, color);

        // The four connecting lines run from the start-box corners that lead furthest along the
        // direction, so together with the two boxes they outline the sweep.
        Vector3 localDirection = Quaternion.Inverse(orientation) * direction;
        int[] leadingCorners = GetLeadingFaceCorners(localDirection);
        for (int i = 0; i < leadingCorners.Length; i++)
        {
            int corner = leadingCorners[i];
            Debug.DrawLine(startCorners[corner], endCorners[corner], color);
        }
    }

    /// <summary>
    /// Draws the box where a box cast hit something: the cast box moved
    /// <paramref name="hitInfoDistance"/> along the direction (a RaycastHit's distance).
    /// </summary>
    public static void DrawBoxCastOnHit(Vector3 origin, Vector3 halfExtents, Quaternion orientation, Vector3 direction, float hitInfoDistance, Color color)
    {
        Vector3 hitCenter = origin + direction.normalized * hitInfoDistance;
        DrawBox(GetBoxCorners(hitCenter, halfExtents, orientation), color);
    }

    /// <summary>
    /// The eight corners of the box, indexed by bits: bit 0 set is +x, bit 1 set is +y, bit 2 set
    /// is +z (in the box's own axes). Corner 0 is (-x,-y,-z), corner 7 is (+x,+y,+z).
    /// </summary>
    private static Vector3[] GetBoxCorners(Vector3 center, Vector3 halfExtents, Quaternion orientation)
    {
        Vector3[] corners = new Vector3[8];
        for (int i = 0; i < 8; i++)
        {
            Vector3 local = new Vector3(
                (i & 1) != 0 ? halfExtents.x : -halfExtents.x,
                (i & 2) != 0 ? halfExtents.y : -halfExtents.y,
                (i & 4) != 0 ? halfExtents.z : -halfExtents.z);
            corners[i] = center + orientation * local;
        }

        return corners;
    }

    /// <summary>
    /// Draws the 12 edges of a box from its corners (as laid out by GetBoxCorners): corners that
    /// differ in exactly one bit share an edge.
    /// </summary>
    private static void DrawBox(Vector3[] corners, Color color)
    {
        for (int i = 0; i < 8; i++)
        {
            for (int bit = 1; bit < 8; bit <<= 1)
            {
                int j = i | bit;
                if (j != i)
                {
                    Debug.DrawLine(corners[i], corners[j], color);
                }
            }
        }
    }

    /// <summary>
    /// The four corners of the box face that points most along the local direction; e.g. a cast
    /// straight up gives the four +y corners.
    /// </summary>
    private static int[] GetLeadingFaceCorners(Vector3 localDirection)
    {
        float ax = Mathf.Abs(localDirection.x);
        float ay = Mathf.Abs(localDirection.y);
        float az = Mathf.Abs(localDirection.z);

        int axisBit;
        bool positive;
        if (ax >= ay && ax >= az)
        {
            axisBit = 1;
            positive = localDirection.x >= 0f;
        }
        else if (ay >= az)
        {
            axisBit = 2;
            positive = localDirection.y >= 0f;
        }
        else
        {
            axisBit = 4;
            positive = localDirection.z >= 0f;
        }

        int[] result = new int[4];
        int count = 0;
        for (int i = 0; i < 8; i++)
        {
            bool onPositiveSide = (i & axisBit) != 0;
            if (onPositiveSide == positive)
            {
                result[count++] = i;
            }
        }

        return result;
    }
}
