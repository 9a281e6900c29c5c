/*
 * Holds the four corner points of a possibly rotated rectangle and derives its size and tilt from
 * the edges. Width runs from P1 to P2, Height from P2 to P3, and Angle follows the P1-to-P2
 * direction. The static factory builds a random rectangle of this kind inside a painting-sized
 * area. The generators then place their groups at P1, rotated by Angle.
 */
using BrilaNex.Core;
using UnityEngine;

namespace Suprematism
{
    class RectOriented
    {
        //Points are created from top-right going clockwise
        public Vector2 P1;
        public Vector2 P2;
        public Vector2 P3;
        public Vector2 P4;

        public RectOriented(Vector2 p1, Vector2 p2, Vector2 p3, Vector2 p4)
        {
            P1 = p1;
            P2 = p2;
            P3 = p3;
            P4 = p4;
        }

        public float Height => (P3 - P2).magnitude;
        public float Width => (P2 - P1).magnitude;

        /// <summary>
        /// This is the midpoint of the diagonal from P1 to P3, so it holds under rotation.
        /// </summary>
        public Vector2 Center => (P1 + P3) * 0.5f;

        public float Angle
        {
            get
            {
                var p = (P2 - P1);
                // Radians in (-π, π], measured from +x to the P1-to-P2 edge.
                return Mathf.Atan2(p.y, p.x);
            }
        }

        public void DebugDrawRectOriented(Vector2 worldPos)
        {
            // Each side is drawn in red for one second, offset by worldPos.
            Debug.DrawLine(P1 + worldPos, P2 + worldPos, Color.red, 1.0f);
            Debug.DrawLine(P2 + worldPos, P3 + worldPos, Color.red, 1.0f);
            Debug.DrawLine(P3 + worldPos, P4 + worldPos, Color.red, 1.0f);
            Debug.DrawLine(P4 + worldPos, P1 + worldPos, Color.red, 1.0f);
        }

        public static RectOriented CreateRandomOrientedRectWithinRect(Rect rect, Vector2 MinMaxRectWidth, Vector2 MinMaxRectHeight)
        {
            // Only the size of rect is used; all points are computed from the origin.
            Rect bounds = new Rect(0, 0, rect.width, rect.height);


            // first pick point on 
            var a = new Vector2(Random.Range(rect.width * 0.10f, rect.width * 0.90f), Random.Range(0.0f, rect.height * 0.5f));

            // pick angle for first vec
            // work out if we are closer to the left or right edge
            bool IsAlongBottomEdge = a.x > rect.width * 0.5f;

            // IsAlongBottomEdge is true when a lies in the right half. There the first edge may
            // turn from 5° above the x-axis up to 5° short of the top-right corner; otherwise it
            // turns from 5° past the top-left corner up to π. Example: in a 10 by 10 rect with a
            // at (7, 2), the corner direction is (3, 8), atan2 is about 69.4°, and the range is 5°
            // to 64.4°.
            float angleClockwise;
            float angleCounterClockwise;

            // work out bounds for the angles
            if (IsAlongBottomEdge)
            {
                angleCounterClockwise = 5.0f * Mathf.Deg2Rad;
                var dir = bounds.max - a;
                angleClockwise = Mathf.Atan2(dir.y, dir.x);

                // adjust angleClockwise
                angleClockwise -= 5.0f * Mathf.Deg2Rad;
            }
            else
            {
                var dir = (new Vector2(bounds.min.x, bounds.max.y) - a);
                angleCounterClockwise = Mathf.Atan2(dir.y, dir.x);

                angleCounterClockwise += 5.0f * Mathf.Deg2Rad;

                angleClockwise = Mathf.PI;
            }

            // The lower bound comes first, and the units are radians.
            float randAngle = Random.Range(angleCounterClockwise, angleClockwise);

            // first move is just an angle vec * rand scale
            Vector2 angleVector = new Vector2(Mathf.Cos(randAngle), Mathf.Sin(randAngle));
            // The first edge length comes from the width range.
            float scale = SWRandom.RangeMinMax(MinMaxRectWidth);
            Vector2 b = a + scale * angleVector;


            // check intersection with axis
            bool intersect1, intersect2;
            Vector2 inter1, inter2, inter3;

            if (IsAlongBottomEdge)
            {
                MeshHelpers.FindIntersection(a, b, bounds.max, new Vector2(bounds.max.x, bounds.min.y), out intersect1, out intersect2, out inter1,
                                out inter2, out inter3);
                if (intersect2)
                    b = inter1;
            }
            else
            {
                MeshHelpers.FindIntersection(a, b, bounds.min, new Vector2(bounds.min.x, bounds.max.y), out intersect1, out intersect2, out inter1,
                                out inter2, out inter3);
                if (intersect2)
                    b = inter2;
            }


            // find rotated angle axis
            if (IsAlongBottomEdge)
            {
                // The second edge turns a quarter turn from the first, in opposite senses for the
                // two halves.
                angleVector = BrilaNex.Core.Extensions.PerpendicularCounterClockwise(angleVector);
            }
            else
            {
                angleVector = BrilaNex.Core.Extensions.PerpendicularClockwise(angleVector);
            }


            // The second edge length comes from the height range and is then checked against the
            // top edge.
            scale = SWRandom.RangeMinMax(MinMaxRectHeight);
            Vector2 c = b + scale * angleVector;

            // check intersection with axis
            MeshHelpers.FindIntersection(b, c, bounds.max, new Vector2(bounds.min.x, bounds.max.y), out intersect1, out intersect2, out inter1,
                            out inter2, out inter3);
            if (intersect2)
                c = inter1;

            // Completes the parallelogram by moving a along the b-to-c edge, so with perpendicular
            // edges the four points form a rectangle.
            Vector2 d = a + c - b;

            if (IsAlongBottomEdge)
            {
                return new RectOriented(a, b, c, d);
            }
            else
            {
                // The order is reversed here, so P1 to P2 runs along the second edge: Width then
                // measures the height-range side and Height measures the width-range side.
                return new RectOriented(a, d, c, b);
            }
        }
    }
}
