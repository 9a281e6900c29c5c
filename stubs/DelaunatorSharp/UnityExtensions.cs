// Stand-in for DelaunatorSharp's Unity extensions: conversions between Unity vectors and Delaunator points.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace DelaunatorSharp.Unity.Extensions
{
    public static class DelaunatorExtensions
    {
        public static IPoint[] ToPoints(this IEnumerable<Vector2> vertices) =>
            vertices.Select(v => (IPoint)new Point(v.x, v.y)).ToArray();

        public static Vector2 ToVector2(this IPoint point) => new Vector2((float)point.X, (float)point.Y);

        public static Vector2[] ToVectors2(this IEnumerable<IPoint> points) => points.Select(p => p.ToVector2()).ToArray();

        public static Vector3[] ToVectors3(this IEnumerable<IPoint> points) => points.Select(p => (Vector3)p.ToVector2()).ToArray();
    }
}
