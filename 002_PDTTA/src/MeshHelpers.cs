using System;
using System.Collections.Generic;
using UnityEngine;
using Random = UnityEngine.Random;

/// <summary>
/// Builds the flat meshes of the paintings (grid quads, Suprematism shapes) and holds the small
/// geometry and random helpers the generators share. All meshes lie in the XY plane and face the
/// camera looking along +z: seen from the front their triangles run clockwise and their normals
/// point to -z. All randomness comes from UnityEngine.Random, so Random.InitState replays it.
/// </summary>
public static class MeshHelpers
{
    /// <summary>
    /// Writes one quad of width by height into shared mesh arrays: 4 vertices from vertexIndex,
    /// 6 triangle indices from triangleIndex, 4 uvs from uvIndex and 4 normals from normalIndex.
    /// The vertices are bottom-left, bottom-right, top-left, top-right (in that order), at
    /// position's z. With centered set, position is the quad's centre, otherwise its bottom-left
    /// corner. The uvs span 0..1 over the quad, the normals face -z. Arrays that are missing or too
    /// short are grown first, which is why they are passed by ref.
    /// </summary>
    public static void FillQuad(float width, float height, bool centered, Vector3 position,
        ref Vector3[] vertices, int vertexIndex, ref int[] triangles, int triangleIndex,
        ref Vector2[] uvs, int uvIndex, ref Vector3[] normals, int normalIndex)
    {
        EnsureLength(ref vertices, vertexIndex + 4);
        EnsureLength(ref triangles, triangleIndex + 6);
        EnsureLength(ref uvs, uvIndex + 4);
        EnsureLength(ref normals, normalIndex + 4);

        Vector3 bottomLeft = centered
            ? new Vector3(position.x - width * 0.5f, position.y - height * 0.5f, position.z)
            : position;

        vertices[vertexIndex] = bottomLeft;
        vertices[vertexIndex + 1] = new Vector3(bottomLeft.x + width, bottomLeft.y, bottomLeft.z);
        vertices[vertexIndex + 2] = new Vector3(bottomLeft.x, bottomLeft.y + height, bottomLeft.z);
        vertices[vertexIndex + 3] = new Vector3(bottomLeft.x + width, bottomLeft.y + height, bottomLeft.z);

        // Two triangles, clockwise as seen from -z: bottom-left, top-left, bottom-right and
        // top-left, top-right, bottom-right.
        triangles[triangleIndex] = vertexIndex;
        triangles[triangleIndex + 1] = vertexIndex + 2;
        triangles[triangleIndex + 2] = vertexIndex + 1;
        triangles[triangleIndex + 3] = vertexIndex + 2;
        triangles[triangleIndex + 4] = vertexIndex + 3;
        triangles[triangleIndex + 5] = vertexIndex + 1;

        uvs[uvIndex] = new Vector2(0f, 0f);
        uvs[uvIndex + 1] = new Vector2(1f, 0f);
        uvs[uvIndex + 2] = new Vector2(0f, 1f);
        uvs[uvIndex + 3] = new Vector2(1f, 1f);

        for (int i = 0; i < 4; i++)
        {
            normals[normalIndex + i] = Vector3.back;
        }
    }

    /// <summary>
    /// A single quad mesh of width by height, laid out as by FillQuad: around the origin with
    /// centered set, otherwise with its bottom-left corner on the origin. All four vertices get
    /// the given colour.
    /// </summary>
    public static Mesh CreateQuad(float width, float height, bool centered, Color color)
    {
        Vector3[] vertices = new Vector3[4];
        int[] triangles = new int[6];
        Vector2[] uvs = new Vector2[4];
        Vector3[] normals = new Vector3[4];
        FillQuad(width, height, centered, Vector3.zero, ref vertices, 0, ref triangles, 0, ref uvs, 0, ref normals, 0);

        Mesh mesh = new Mesh();
        mesh.vertices = vertices;
        mesh.triangles = triangles;
        mesh.uv = uvs;
        mesh.normals = normals;
        mesh.colors = new[] { color, color, color, color };
        mesh.RecalculateBounds();
        return mesh;
    }

    /// <summary>
    /// A filled circle around the origin, as a polygon of <paramref name="segments"/> corners on
    /// the circle (at least 3), starting at the top and going clockwise. There is no centre
    /// vertex: the vertices in order are the outline, so they can serve as a collider path or a
    /// point-in-polygon test. The triangles fan out from the first vertex.
    /// </summary>
    public static Mesh CreateCircle(float radius, int segments)
    {
        segments = Mathf.Max(3, segments);

        Vector3[] vertices = new Vector3[segments];
        Vector2[] uvs = new Vector2[segments];
        Vector3[] normals = new Vector3[segments];
        for (int i = 0; i < segments; i++)
        {
            // Angles go down from 90 degrees, so the corners run clockwise seen from the front.
            float angle = Mathf.PI * 0.5f - i * 2f * Mathf.PI / segments;
            float x = Mathf.Cos(angle);
            float y = Mathf.Sin(angle);
            vertices[i] = new Vector3(x * radius, y * radius, 0f);
            uvs[i] = new Vector2(x * 0.5f + 0.5f, y * 0.5f + 0.5f);
            normals[i] = Vector3.back;
        }

        int[] triangles = new int[(segments - 2) * 3];
        for (int i = 0; i < segments - 2; i++)
        {
            triangles[i * 3] = 0;
            triangles[i * 3 + 1] = i + 1;
            triangles[i * 3 + 2] = i + 2;
        }

        Mesh mesh = new Mesh();
        mesh.vertices = vertices;
        mesh.triangles = triangles;
        mesh.uv = uvs;
        mesh.normals = normals;
        mesh.RecalculateBounds();
        return mesh;
    }

    /// <summary>
    /// A trapezoid centred on the origin, visible from both sides: its bottom edge is
    /// bottomWidth wide, its top edge topWidth wide (both centred on x = 0) and it is height high.
    /// It has 4 vertices in outline order (bottom-left, top-left, top-right, bottom-right), so
    /// per-vertex colours take 4 entries, and 4 triangles: two facing -z and the same two with the
    /// opposite winding for the back. The uvs map the bounding box to 0..1.
    /// </summary>
    public static Mesh CreateDoubleSidedTrapezoid(float bottomWidth, float topWidth, float height)
    {
        float halfHeight = height * 0.5f;
        Vector3[] vertices =
        {
            new Vector3(-bottomWidth * 0.5f, -halfHeight, 0f),
            new Vector3(-topWidth * 0.5f, halfHeight, 0f),
            new Vector3(topWidth * 0.5f, halfHeight, 0f),
            new Vector3(bottomWidth * 0.5f, -halfHeight, 0f),
        };

        int[] triangles =
        {
            // front (clockwise seen from -z)
            0, 1, 2,
            0, 2, 3,
            // back
            0, 2, 1,
            0, 3, 2,
        };

        return FourPointMesh(vertices, triangles);
    }

    /// <summary>
    /// A four-cornered polygon the size of the rect, centred on the origin (only the rect's size is
    /// used; the caller places the object on the rect's centre). cornersToOffset of the corners
    /// (0..4, picked at random, each at most once) are pulled into the rect by a random distance
    /// from cornerOffset.x to cornerOffset.y along x and, drawn again, along y. Each pull is kept
    /// under 45% of the rect's width or height, so the polygon stays convex and never folds.
    /// The 4 vertices are in outline order (bottom-left, top-left, top-right, bottom-right) with
    /// two front-facing triangles.
    /// </summary>
    public static Mesh Create4PointPolygonWithinRect(Rect rect, Vector2 cornerOffset, int cornersToOffset)
    {
        float halfWidth = rect.width * 0.5f;
        float halfHeight = rect.height * 0.5f;

        // Corner order and the inward direction of each corner.
        Vector3[] vertices =
        {
            new Vector3(-halfWidth, -halfHeight, 0f),
            new Vector3(-halfWidth, halfHeight, 0f),
            new Vector3(halfWidth, halfHeight, 0f),
            new Vector3(halfWidth, -halfHeight, 0f),
        };
        Vector2[] inward =
        {
            new Vector2(1f, 1f),
            new Vector2(1f, -1f),
            new Vector2(-1f, -1f),
            new Vector2(-1f, 1f),
        };

        // Pick the corners without repeats: a partial shuffle of the four corner indices.
        int[] cornerOrder = { 0, 1, 2, 3 };
        int count = Mathf.Clamp(cornersToOffset, 0, 4);
        float maxOffsetX = Mathf.Abs(rect.width) * 0.45f;
        float maxOffsetY = Mathf.Abs(rect.height) * 0.45f;
        for (int i = 0; i < count; i++)
        {
            int swapWith = Random.Range(i, 4);
            int picked = cornerOrder[swapWith];
            cornerOrder[swapWith] = cornerOrder[i];
            cornerOrder[i] = picked;

            float offsetX = Mathf.Clamp(Random.Range(cornerOffset.x, cornerOffset.y), 0f, maxOffsetX);
            float offsetY = Mathf.Clamp(Random.Range(cornerOffset.x, cornerOffset.y), 0f, maxOffsetY);
            vertices[picked] += new Vector3(inward[picked].x * offsetX, inward[picked].y * offsetY, 0f);
        }

        int[] triangles = { 0, 1, 2, 0, 2, 3 };

        return FourPointMesh(vertices, triangles);
    }

    /// <summary>
    /// A flat four-vertex mesh facing -z, with uvs from its bounding box.
    /// </summary>
    private static Mesh FourPointMesh(Vector3[] vertices, int[] triangles)
    {
        Mesh mesh = new Mesh();
        mesh.vertices = vertices;
        mesh.triangles = triangles;
        mesh.uv = BoundingBoxUVs(vertices);
        mesh.normals = new[] { Vector3.back, Vector3.back, Vector3.back, Vector3.back };
        mesh.RecalculateBounds();
        return mesh;
    }

    /// <summary>
    /// Intersects the line through p1 and p2 with the line through p3 and p4.
    /// linesIntersect is false when the lines are parallel (or a segment has no length); then all
    /// three points are NaN. Otherwise intersection is where the infinite lines cross, and
    /// segmentsIntersect tells whether that point lies on both segments p1-p2 and p3-p4.
    /// closeP1 and closeP2 are the crossing point moved onto the segment p1-p2 and onto the segment
    /// p3-p4 (its position along each line clamped to the segment); when the segments intersect,
    /// both equal intersection.
    /// </summary>
    public static void FindIntersection(Vector2 p1, Vector2 p2, Vector2 p3, Vector2 p4,
        out bool linesIntersect, out bool segmentsIntersect, out Vector2 intersection,
        out Vector2 closeP1, out Vector2 closeP2)
    {
        Vector2 d12 = p2 - p1;
        Vector2 d34 = p4 - p3;
        float denominator = Cross(d12, d34);

        if (Mathf.Abs(denominator) < 1e-9f)
        {
            linesIntersect = false;
            segmentsIntersect = false;
            intersection = new Vector2(float.NaN, float.NaN);
            closeP1 = intersection;
            closeP2 = intersection;
            return;
        }

        linesIntersect = true;

        // p1 + t1 * d12 == p3 + t2 * d34, solved with 2D cross products.
        Vector2 d13 = p3 - p1;
        float t1 = Cross(d13, d34) / denominator;
        float t2 = Cross(d13, d12) / denominator;

        intersection = p1 + d12 * t1;
        segmentsIntersect = t1 >= 0f && t1 <= 1f && t2 >= 0f && t2 <= 1f;

        closeP1 = p1 + d12 * Mathf.Clamp01(t1);
        closeP2 = p3 + d34 * Mathf.Clamp01(t2);
    }

    /// <summary>
    /// Picks an index at random with the given weights: weights 1, 0, 3 give index 0 one time in
    /// four, index 2 three times in four and never index 1. totalWeight must be the sum of the
    /// weights. Draws exactly one Random.Range(0, totalWeight), so a seeded generator always gives
    /// the same pick. When nothing can be picked (all weights zero) the first index is returned.
    /// </summary>
    public static int RandomWeightedSelect(int totalWeight, int[] weights)
    {
        int roll = Random.Range(0, totalWeight);
        for (int i = 0; i < weights.Length; i++)
        {
            int weight = Mathf.Max(0, weights[i]);
            if (roll < weight)
            {
                return i;
            }

            roll -= weight;
        }

        return 0;
    }

    /// <summary>
    /// Gives the object a non-trigger PolygonCollider2D (reusing one it already has) shaped like
    /// its MeshFilter's mesh seen along z: the outline is made of the triangle edges no other
    /// triangle shares, after joining vertices at the same x,y and dropping repeated triangles (so
    /// double-sided meshes count once). Each closed outline becomes one path, in the object's local
    /// space; a mesh with holes gets a path per hole too. Without a mesh the collider has no paths.
    /// </summary>
    public static PolygonCollider2D SetupPolygon2DColliderForGO(GameObject go)
    {
        PolygonCollider2D collider = go.GetComponent<PolygonCollider2D>();
        if (collider == null)
        {
            collider = go.AddComponent<PolygonCollider2D>();
        }
        collider.isTrigger = false;

        MeshFilter meshFilter = go.GetComponent<MeshFilter>();
        Mesh mesh = meshFilter != null ? meshFilter.sharedMesh : null;
        List<Vector2[]> outlines = mesh != null
            ? FindOutlines(mesh.vertices, mesh.triangles)
            : new List<Vector2[]>();

        collider.pathCount = outlines.Count;
        for (int i = 0; i < outlines.Count; i++)
        {
            collider.SetPath(i, outlines[i]);
        }

        return collider;
    }

    /// <summary>
    /// The closed outlines of a triangle mesh projected onto XY, each as a list of corners. Outer
    /// outlines run counter-clockwise (seen with y up), holes clockwise.
    /// </summary>
    private static List<Vector2[]> FindOutlines(Vector3[] vertices, int[] triangles)
    {
        // Join vertices that share an x,y position.
        List<Vector2> points = new List<Vector2>();
        Dictionary<Vector2Int, int> pointLookup = new Dictionary<Vector2Int, int>();
        int[] pointOfVertex = new int[vertices.Length];
        for (int i = 0; i < vertices.Length; i++)
        {
            Vector2 position = vertices[i];
            Vector2Int key = new Vector2Int(Mathf.RoundToInt(position.x * 10000f), Mathf.RoundToInt(position.y * 10000f));
            if (!pointLookup.TryGetValue(key, out int point))
            {
                point = points.Count;
                points.Add(position);
                pointLookup.Add(key, point);
            }
            pointOfVertex[i] = point;
        }

        // Keep each triangle once, turned counter-clockwise, and count how many triangles use
        // each edge.
        HashSet<(int, int, int)> seenTriangles = new HashSet<(int, int, int)>();
        Dictionary<(int, int), int> edgeUse = new Dictionary<(int, int), int>();
        List<(int from, int to)> directedEdges = new List<(int from, int to)>();
        for (int t = 0; t + 2 < triangles.Length; t += 3)
        {
            int a = pointOfVertex[triangles[t]];
            int b = pointOfVertex[triangles[t + 1]];
            int c = pointOfVertex[triangles[t + 2]];

            float area = Cross(points[b] - points[a], points[c] - points[a]);
            if (Mathf.Abs(area) < 1e-12f)
            {
                // Degenerate or seen edge-on: it covers no area.
                continue;
            }
            if (area < 0f)
            {
                int swap = b;
                b = c;
                c = swap;
            }

            if (!seenTriangles.Add(SortedTriple(a, b, c)))
            {
                continue;
            }

            AddEdge(a, b, edgeUse, directedEdges);
            AddEdge(b, c, edgeUse, directedEdges);
            AddEdge(c, a, edgeUse, directedEdges);
        }

        // Edges used by one triangle only lie on an outline; follow them from corner to corner.
        Dictionary<int, List<int>> nextPoints = new Dictionary<int, List<int>>();
        foreach (var edge in directedEdges)
        {
            if (edgeUse[EdgeKey(edge.from, edge.to)] != 1)
            {
                continue;
            }
            if (!nextPoints.TryGetValue(edge.from, out List<int> next))
            {
                next = new List<int>();
                nextPoints.Add(edge.from, next);
            }
            next.Add(edge.to);
        }

        List<Vector2[]> outlines = new List<Vector2[]>();
        foreach (var edge in directedEdges)
        {
            if (!nextPoints.TryGetValue(edge.from, out List<int> startNext) || startNext.Count == 0)
            {
                continue;
            }

            List<Vector2> outline = new List<Vector2>();
            int start = edge.from;
            int current = start;
            while (nextPoints.TryGetValue(current, out List<int> next) && next.Count > 0)
            {
                outline.Add(points[current]);
                int following = next[next.Count - 1];
                next.RemoveAt(next.Count - 1);
                current = following;
                if (current == start)
                {
                    break;
                }
            }

            if (outline.Count >= 3)
            {
                outlines.Add(outline.ToArray());
            }
        }

        return outlines;
    }

    private static void AddEdge(int from, int to, Dictionary<(int, int), int> edgeUse, List<(int from, int to)> directedEdges)
    {
        var key = EdgeKey(from, to);
        edgeUse.TryGetValue(key, out int uses);
        edgeUse[key] = uses + 1;
        directedEdges.Add((from, to));
    }

    private static (int, int) EdgeKey(int a, int b)
    {
        return a < b ? (a, b) : (b, a);
    }

    private static (int, int, int) SortedTriple(int a, int b, int c)
    {
        if (a > b) { int s = a; a = b; b = s; }
        if (b > c) { int s = b; b = c; c = s; }
        if (a > b) { int s = a; a = b; b = s; }
        return (a, b, c);
    }

    /// <summary>The z component of the 3D cross product of two XY vectors.</summary>
    private static float Cross(Vector2 a, Vector2 b)
    {
        return a.x * b.y - a.y * b.x;
    }

    /// <summary>Maps each vertex into 0..1 of the vertices' bounding box (x and y).</summary>
    private static Vector2[] BoundingBoxUVs(Vector3[] vertices)
    {
        float minX = float.MaxValue, minY = float.MaxValue, maxX = float.MinValue, maxY = float.MinValue;
        foreach (Vector3 v in vertices)
        {
            minX = Mathf.Min(minX, v.x);
            minY = Mathf.Min(minY, v.y);
            maxX = Mathf.Max(maxX, v.x);
            maxY = Mathf.Max(maxY, v.y);
        }

        Vector2[] uvs = new Vector2[vertices.Length];
        for (int i = 0; i < vertices.Length; i++)
        {
            uvs[i] = new Vector2(
                maxX > minX ? (vertices[i].x - minX) / (maxX - minX) : 0f,
                maxY > minY ? (vertices[i].y - minY) / (maxY - minY) : 0f);
        }

        return uvs;
    }

    private static void EnsureLength<T>(ref T[] array, int length)
    {
        if (array == null)
        {
            array = new T[length];
        }
        else if (array.Length < length)
        {
            Array.Resize(ref array, length);
        }
    }
}
