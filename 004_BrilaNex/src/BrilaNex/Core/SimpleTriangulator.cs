using System.Collections.Generic;
using UnityEngine;

namespace BrilaNex.Core
{
	/// <summary>
	/// Ear-clipping triangulation of a simple polygon, returning indices into the given points,
	/// three per triangle.
	/// </summary>
	public class SimpleTriangulator
	{
		List<Vector2> m_points = new List<Vector2>();

		public SimpleTriangulator(Vector2[] points)
		{
			m_points = new List<Vector2>(points);
		}

		public int[] Triangulate()
		{
			List<int> indices = new List<int>();

			int n = m_points.Count;
			// Fewer than three points give an empty array.
			if (n < 3)
				return indices.ToArray();

			// Working list of point indices that shrinks by one for each clipped ear.
			int[] V = new int[n];

			// we want a counter-clockwise polygon in V
			if (0.0f < Area())
			{
				for (int v = 0; v < n; v++)
					V[v] = v;
			}
			else
			{
				for (int v = 0; v < n; v++)
					V[v] = (n - 1) - v;
			}

			int nv = n;

			// remove nv-2 vertices, creating 1 triangle every time
			int count = 2 * nv; /* error detection */

			// The counter allows two full passes with no ear found; then the triangles found so
			// far are returned.
			for (int v = nv - 1; nv > 2;)
			{
				// if we loop, it is probably a non-simple polygon
				if ((count--) <= 0)
				{
					//** Triangulation failed
					return indices.ToArray();
				}

				// three consecutive vertices in current polygon, <u,v,w>
				int u = v; if (nv <= u) u = 0;     // previous
				v = u + 1; if (nv <= v) v = 0;     // new v
				int w = v + 1; if (nv <= w) w = 0; // next

				if (Snip(u, v, w, nv, V))
				{
					int a, b, c, s, t;

					// true names of the vertices
					a = V[u]; b = V[v]; c = V[w];

					// output Triangle
					indices.Add(a);
					indices.Add(b);
					indices.Add(c);

					// remove v from remaining polygon
					for (s = v, t = v + 1; t < nv; s++, t++) V[s] = V[t]; nv--;

					// resest error detection counter
					count = 2 * nv;
				}
			}

			// Reversing turns each triangle a,b,c into c,b,a, so the output winds clockwise.
			indices.Reverse();
			return indices.ToArray();
		}

		/// <summary>
		/// Shoelace formula: signed area, positive for counter-clockwise order. E.g.
		/// (0,0),(1,0),(0,1) gives 0.5.
		/// </summary>
		private float Area()
		{
			int n = m_points.Count;
			float A = 0.0f;
			for (int p = n - 1, q = 0; q < n; p = q++)
			{
				Vector2 pval = m_points[p];
				Vector2 qval = m_points[q];
				A += pval.x * qval.y - qval.x * pval.y;
			}
			return (A * 0.5f);
		}

		private bool Snip(int u, int v, int w, int n, int[] V)
		{
			int p;
			Vector2 A = m_points[V[u]];
			Vector2 B = m_points[V[v]];
			Vector2 C = m_points[V[w]];

			// The corner must turn left by more than epsilon, so reflex and collinear corners are
			// never ears.
			if (Mathf.Epsilon > (((B.x - A.x) * (C.y - A.y)) - ((B.y - A.y) * (C.x - A.x))))
				return false;

			// n is the remaining vertex count, so only unclipped vertices are tested.
			for (p = 0; p < n; p++)
			{
				if ((p == u) || (p == v) || (p == w))
					continue;

				Vector2 P = m_points[V[p]];

				if (InsideTriangle(A, B, C, P))
					return false;
			}

			return true;
		}

		/// <summary>
		/// Inclusive test: a point on an edge counts as inside and so blocks the ear.
		/// </summary>
		private bool InsideTriangle(Vector2 A, Vector2 B, Vector2 C, Vector2 P)
		{
			float ax, ay, bx, by, cx, cy, apx, apy, bpx, bpy, cpx, cpy;
			float cCROSSap, bCROSScp, aCROSSbp;

			ax = C.x - B.x; ay = C.y - B.y;
			bx = A.x - C.x; by = A.y - C.y;
			cx = B.x - A.x; cy = B.y - A.y;
			apx = P.x - A.x; apy = P.y - A.y;
			bpx = P.x - B.x; bpy = P.y - B.y;
			cpx = P.x - C.x; cpy = P.y - C.y;

			aCROSSbp = ax * bpy - ay * bpx;
			cCROSSap = cx * apy - cy * apx;
			bCROSScp = bx * cpy - by * cpx;

			return ((aCROSSbp >= 0.0f) && (bCROSScp >= 0.0f) && (cCROSSap >= 0.0f));
		}
	}
}
