// Stand-in for DelaunatorSharp: a real Delaunay triangulation (convex hull fan, point insertion and Lawson edge flips).
using System;
using System.Collections.Generic;
using System.Linq;

namespace DelaunatorSharp
{
    public interface IPoint
    {
        double X { get; set; }
        double Y { get; set; }
    }

    public struct Point : IPoint
    {
        public double X { get; set; }
        public double Y { get; set; }

        public Point(double x, double y)
        {
            X = x;
            Y = y;
        }
    }

    public interface IEdge
    {
        IPoint P { get; }
        IPoint Q { get; }
    }

    public class Edge : IEdge
    {
        public IPoint P { get; }
        public IPoint Q { get; }

        public Edge(IPoint p, IPoint q)
        {
            P = p;
            Q = q;
        }
    }

    /// <summary>
    /// Delaunay triangulation of the points. As in DelaunatorSharp, triangles and hull run
    /// clockwise with y up (counter-clockwise with y down), which Unity shows as front faces;
    /// duplicate points are left out of the triangles.
    /// </summary>
    public class Delaunator
    {
        public IPoint[] Points { get; }

        /// <summary>Point indices, three per triangle.</summary>
        public int[] Triangles { get; }

        /// <summary>
        /// This stub keeps the hull indices private and reaches them only through GetHullPoints and
        /// GetHullEdges. DelaunatorSharp also exposes them as a public Hull array, and it offers
        /// triangle adjacency as Halfedges, which this stub does not compute.
        /// </summary>
        readonly int[] _hull;
        readonly double[] _x, _y;
        readonly List<int[]> _tris = new List<int[]>(); // counter-clockwise while building
        readonly Dictionary<long, int> _edgeTri = new Dictionary<long, int>(); // directed edge → its triangle
        readonly double _eps;

        public Delaunator(IPoint[] points)
        {
            if (points.Length < 3) throw new ArgumentOutOfRangeException(nameof(points), "Need at least 3 points");
            Points = points;
            _x = points.Select(p => p.X).ToArray();
            _y = points.Select(p => p.Y).ToArray();
            double size = Math.Max(_x.Max() - _x.Min(), _y.Max() - _y.Min());
            _eps = 1e-12 * Math.Max(size, 1e-300);

            var seen = new HashSet<(double, double)>();
            List<int> unique = Enumerable.Range(0, points.Length).Where(i => seen.Add((_x[i], _y[i]))).ToList();
            List<int> hull = ConvexHull(unique);
            // Here, collinear input or fewer than three distinct points throws
            // InvalidOperationException. DelaunatorSharp throws a plain Exception with the same
            // message, so a catch for InvalidOperationException only works against this stub.
            if (hull.Count < 3) throw new InvalidOperationException("No Delaunay triangulation exists for this input.");

            for (int i = 1; i + 1 < hull.Count; i++) AddTri(hull[0], hull[i], hull[i + 1]);
            var pending = new Stack<(int, int)>();
            for (int i = 2; i + 1 < hull.Count; i++) pending.Push((hull[0], hull[i]));
            Legalize(pending);

            var onHull = new HashSet<int>(hull);
            foreach (int p in unique.Where(i => !onHull.Contains(i))) Insert(p);

            Triangles = _tris.SelectMany(t => new[] { t[0], t[2], t[1] }).ToArray();
            _hull = Boundary();
        }

        public IPoint[] GetHullPoints() => _hull.Select(i => Points[i]).ToArray();

        /// <summary>The hull's edges in order, the last one closing the loop.</summary>
        public IEnumerable<IEdge> GetHullEdges() =>
            _hull.Select((h, i) => (IEdge)new Edge(Points[h], Points[_hull[(i + 1) % _hull.Length]]));

        double Cross(int a, int b, int p) => (_x[b] - _x[a]) * (_y[p] - _y[a]) - (_y[b] - _y[a]) * (_x[p] - _x[a]);

        // Andrew's monotone chain, counter-clockwise, without collinear points.
        List<int> ConvexHull(List<int> ids)
        {
            List<int> sorted = ids.OrderBy(i => _x[i]).ThenBy(i => _y[i]).ToList();
            var hull = new List<int>();
            for (int pass = 0; pass < 2; pass++)
            {
                int start = hull.Count;
                foreach (int p in sorted)
                {
                    while (hull.Count >= start + 2 && Cross(hull[hull.Count - 2], hull[hull.Count - 1], p) <= 0) hull.RemoveAt(hull.Count - 1);
                    hull.Add(p);
                }
                hull.RemoveAt(hull.Count - 1);
                sorted.Reverse();
            }
            return hull;
        }

        static long Key(int a, int b) => ((long)a << 32) | (uint)b;

        void AddTri(int a, int b, int c)
        {
            _tris.Add(null);
            SetTri(_tris.Count - 1, a, b, c);
        }

        void SetTri(int t, int a, int b, int c)
        {
            int[] old = _tris[t];
            if (old != null)
            {
                for (int i = 0; i < 3; i++)
                {
                    long k = Key(old[i], old[(i + 1) % 3]);
                    if (_edgeTri.TryGetValue(k, out int owner) && owner == t) _edgeTri.Remove(k);
                }
            }
            _tris[t] = new[] { a, b, c };
            _edgeTri[Key(a, b)] = t;
            _edgeTri[Key(b, c)] = t;
            _edgeTri[Key(c, a)] = t;
        }

        void Insert(int p)
        {
            // The triangle p is most inside of, by signed distance to its nearest edge.
            int best = -1, edge = 0;
            double bestDistance = double.NegativeInfinity;
            for (int t = 0; t < _tris.Count; t++)
            {
                int[] v = _tris[t];
                double nearest = double.PositiveInfinity;
                int nearestEdge = 0;
                for (int i = 0; i < 3; i++)
                {
                    int a = v[i], b = v[(i + 1) % 3];
                    double d = Cross(a, b, p) / Math.Sqrt((_x[b] - _x[a]) * (_x[b] - _x[a]) + (_y[b] - _y[a]) * (_y[b] - _y[a]));
                    if (d < nearest) { nearest = d; nearestEdge = i; }
                }
                if (nearest > bestDistance) { bestDistance = nearest; best = t; edge = nearestEdge; }
            }
            int[] tri = _tris[best];
            if (tri.Any(q => Math.Abs(_x[q] - _x[p]) <= _eps && Math.Abs(_y[q] - _y[p]) <= _eps)) return; // a near-duplicate

            var pending = new Stack<(int, int)>();
            if (bestDistance > _eps)
            {
                int a = tri[0], b = tri[1], c = tri[2];
                SetTri(best, a, b, p);
                AddTri(b, c, p);
                AddTri(c, a, p);
                pending.Push((a, b));
                pending.Push((b, c));
                pending.Push((c, a));
            }
            else
            {
                // p lies on edge a-b: split this triangle, and the one across the edge if there is one.
                int a = tri[edge], b = tri[(edge + 1) % 3], c = tri[(edge + 2) % 3];
                SetTri(best, a, p, c);
                AddTri(p, b, c);
                pending.Push((b, c));
                pending.Push((c, a));
                if (_edgeTri.TryGetValue(Key(b, a), out int across))
                {
                    int[] o = _tris[across];
                    int d = o.First(q => q != a && q != b);
                    SetTri(across, b, p, d);
                    AddTri(p, a, d);
                    pending.Push((a, d));
                    pending.Push((d, b));
                }
            }
            Legalize(pending);
        }

        // Flips each edge whose opposite point lies inside the other triangle's circumcircle, until none does.
        void Legalize(Stack<(int, int)> pending)
        {
            while (pending.Count > 0)
            {
                (int u, int v) = pending.Pop();
                if (!_edgeTri.TryGetValue(Key(u, v), out int t1) || !_edgeTri.TryGetValue(Key(v, u), out int t2)) continue;
                int w = _tris[t1].First(q => q != u && q != v);
                int x = _tris[t2].First(q => q != u && q != v);
                if (!InCircle(u, v, w, x)) continue;
                SetTri(t1, u, x, w);
                SetTri(t2, x, v, w);
                pending.Push((u, x));
                pending.Push((x, v));
                pending.Push((v, w));
                pending.Push((w, u));
            }
        }

        // Whether d is inside the circumcircle of the counter-clockwise triangle a, b, c (with a tolerance, so cocircular points don't flip back and forth).
        bool InCircle(int a, int b, int c, int d)
        {
            double adx = _x[a] - _x[d], ady = _y[a] - _y[d];
            double bdx = _x[b] - _x[d], bdy = _y[b] - _y[d];
            double cdx = _x[c] - _x[d], cdy = _y[c] - _y[d];
            double al = adx * adx + ady * ady, bl = bdx * bdx + bdy * bdy, cl = cdx * cdx + cdy * cdy;
            double det = al * (bdx * cdy - cdx * bdy) - bl * (adx * cdy - cdx * ady) + cl * (adx * bdy - bdx * ady);
            double bound = al * (Math.Abs(bdx * cdy) + Math.Abs(cdx * bdy)) + bl * (Math.Abs(adx * cdy) + Math.Abs(cdx * ady)) +
                           cl * (Math.Abs(adx * bdy) + Math.Abs(bdx * ady));
            return det > 1e-10 * bound;
        }

        // The outer edges (those with no triangle across) in order, turned clockwise.
        int[] Boundary()
        {
            var next = new Dictionary<int, int>();
            foreach (int[] t in _tris)
            {
                for (int i = 0; i < 3; i++)
                {
                    int a = t[i], b = t[(i + 1) % 3];
                    if (!_edgeTri.ContainsKey(Key(b, a))) next[a] = b;
                }
            }
            var hull = new List<int>();
            int start = next.Keys.Min();
            for (int p = start; hull.Count == 0 || p != start; p = next[p]) hull.Add(p);
            hull.Reverse();
            return hull.ToArray();
        }
    }
}
