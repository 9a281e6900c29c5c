using UnityEngine;

/// <summary>
/// Cubic Bézier curves given by their two end points and the two control (tangent) points:
/// the curve leaves <c>from</c> heading towards <c>fromTangent</c> and arrives at <c>to</c> coming
/// from the direction of <c>toTangent</c>.
/// </summary>
public static class BezierCurves
{
    /// <summary>
    /// The point at parameter t (0 = from, 1 = to) of the cubic curve
    /// from, fromTangent, toTangent, to. t is not clamped. Equal steps of t do not give equal
    /// distances along the curve; use GetPoint with evenly set for that.
    /// </summary>
    public static Vector3 Locate(Vector3 from, Vector3 to, Vector3 fromTangent, Vector3 toTangent, float t)
    {
        float u = 1f - t;
        float b0 = u * u * u;
        float b1 = 3f * u * u * t;
        float b2 = 3f * u * t * t;
        float b3 = t * t * t;
        return from * b0 + fromTangent * b1 + toTangent * b2 + to * b3;
    }

    /// <summary>
    /// The point at t (clamped to 0..1) of the same curve as Locate. With evenly set, t is the
    /// fraction of the curve's length instead of the curve parameter: the curve is cut into
    /// <paramref name="pieces"/> straight chords, the point that lies t of the way along their total
    /// length is found, and the curve is evaluated at the matching parameter. So t = 0.5 gives the
    /// point halfway along the curve, and equal steps of t give evenly spaced points. Without evenly,
    /// or with fewer than one piece, this is Locate at t.
    /// </summary>
    public static Vector3 GetPoint(Vector3 from, Vector3 to, Vector3 fromTangent, Vector3 toTangent, float t, bool evenly, int pieces)
    {
        t = Mathf.Clamp01(t);
        if (!evenly || pieces < 1)
        {
            return Locate(from, to, fromTangent, toTangent, t);
        }

        // Cumulative chord lengths: lengths[i] is the distance along the chords up to parameter i / pieces.
        float[] lengths = new float[pieces + 1];
        Vector3 previous = from;
        for (int i = 1; i <= pieces; i++)
        {
            Vector3 current = Locate(from, to, fromTangent, toTangent, i / (float) pieces);
            lengths[i] = lengths[i - 1] + Vector3.Distance(previous, current);
            previous = current;
        }

        float totalLength = lengths[pieces];
        if (totalLength <= 0f)
        {
            // All four points coincide, so every t lands on the same spot.
            return from;
        }

        float targetLength = t * totalLength;
        for (int i = 1; i <= pieces; i++)
        {
            if (targetLength <= lengths[i])
            {
                float pieceLength = lengths[i] - lengths[i - 1];
                float withinPiece = pieceLength > 0f ? (targetLength - lengths[i - 1]) / pieceLength : 0f;
                float parameter = (i - 1 + withinPiece) / pieces;
                return Locate(from, to, fromTangent, toTangent, parameter);
            }
        }

        return to;
    }
}
