/*
 * Describes one polygon of a painting as a list of grid points, turned into the owner's local
 * space through Owner.GetLocalPosPoint. RecreateMesh works out a center, moves the vertices so
 * they are relative to it, and triangulates them with Delaunator into a Unity Mesh. It keeps the
 * triangulator so ContainsPoint can test points against the hull. LocalCenterPos, Mesh and
 * ContainsPoint only have meaningful values after RecreateMesh has run with at least three points.
 */
using System.Collections.Generic;
using System.Linq;
using DelaunatorSharp;
using DelaunatorSharp.Unity.Extensions;
using UnityEngine;

public class CompRGBPlane
{
    public CompRGBPaintingModel Owner = null;
    public List<Vector2Int> PlanePoints = new List<Vector2Int>();
    public Mesh Mesh { get; private set; } = null;

    private CompRGBPlane()
    {
    }

    public CompRGBPlane(CompRGBPaintingModel owner)
    {
        Owner = owner;
    }

    public CompRGBPlane(CompRGBPlane original)
    {
        // Only the point list is new; Owner, Mesh and the triangulator are shared with the
        // original.
        PlanePoints = new List<Vector2Int>(original.PlanePoints);
        Owner = original.Owner;
        Mesh = original.Mesh;
        _localCenterPos = original._localCenterPos;
        _delaunayTriangulator = original._delaunayTriangulator;
        MaterialIndex = original.MaterialIndex;
    }

    private Vector3 _localCenterPos;
    public Vector3 LocalCenterPos => _localCenterPos;

    private Delaunator _delaunayTriangulator;

    public int MaterialIndex { get; set; }


    /// <summary>
    /// Ray-casting test: counts how many hull edges a horizontal ray from the point crosses.
    /// </summary>
    public bool ContainsPoint(Vector2 p) 
    {
        var j = false;
        // Delaunator's hull is the convex hull of the points, so for an outline that is not
        // convex, the test answers for that hull.
        var edgesOfTriangles = _delaunayTriangulator.GetHullEdges();
        foreach (var edge in edgesOfTriangles)
        {
            // Hull points are relative to the center, so adding _localCenterPos puts them back
            // into the owner's local space, where p is given.
            var p1 = edge.P.ToVector2() + (Vector2)_localCenterPos;
            var p2 = edge.Q.ToVector2() + (Vector2)_localCenterPos;
            // The half-open range counts a vertex that lies exactly on the ray only once, and it
            // never lets through a horizontal edge, so the division below never divides by zero.
            if (p1.y <= p.y && p.y < p2.y || p2.y <= p.y && p.y < p1.y)
            {
                if (p.x < (p2.x - p1.x) * (p.y - p1.y) / (p2.y - p1.y) + p1.x)
                    j = !j;
            }
        }
        return j;
    }

    public void AddPoint(int x, int y)
    {
        PlanePoints.Add(new Vector2Int(x,y));
    }

    public void AddPoint(Vector2Int point)
    {
        PlanePoints.Add(point);
    }

    public List<Vector2> GetVerticesLocal()
    {
        var vertices = new List<Vector2>(PlanePoints.Count);
        for (int i = 0; i < PlanePoints.Count; i++)
        {
            var vertex = Owner.GetLocalPosPoint(PlanePoints[i].x, PlanePoints[i].y);
            vertices.Add(vertex);
        }
        return vertices;
    }

    public Bounds GetLocalBounds()
    {
        Bounds bounds = new Bounds();
        var vertices = GetVerticesLocal();
        float minX = float.MaxValue;
        float minY = float.MaxValue;
        float maxX = float.MinValue;
        float maxY = float.MinValue;
        for (int i = 0; i < vertices.Count; i++)
        {
            var vert = vertices[i];
            if(vert.x > maxX) maxX = vert.x;
            if(vert.x < minX) minX = vert.x;
            if(vert.y > maxY) maxY = vert.y;
            if(vert.y < minY) minY = vert.y;
        }

        var min = new Vector3(minX, minY, 0);
        var max = new Vector3(maxX, maxY, 0);
        bounds.SetMinMax(min, max);
        return bounds;
    }

    public void RecreateMesh()
    {
        // With too few points, the method leaves Mesh, the center and the triangulator as they
        // were.
        if (PlanePoints.Count <= 2)
        {
            Debug.LogError("[CompRGBPlane::RecreateMesh] Trying to create mesh from CompRGBPlane that has <=2 points. Something went wrong");
            return;
        }
        List<Vector2> vertices = new List<Vector2>(PlanePoints.Count);
        
        var localPosXPoints = new List<float>();
        var localPosYPoints = new List<float>();

        for (int i = 0; i < PlanePoints.Count; i++)
        {
            var localPoint = Owner.GetLocalPosPoint(PlanePoints[i].x, PlanePoints[i].y);
            vertices.Add(localPoint);
        }
        // Create the centerpos of plane
        for (int i = 0; i < vertices.Count; i++)
        {
            if (i == 0)
            {
                var centerPos = (vertices[i] + (vertices[vertices.Count-1] - vertices[i]) * 0.5f);
                localPosXPoints.Add(centerPos.x);
                localPosYPoints.Add(centerPos.y);
            }
            else
            {
                var centerPos = (vertices[i] + (vertices[i-1] - vertices[i]) * 0.5f);
                localPosXPoints.Add(centerPos.x);
                localPosYPoints.Add(centerPos.y);
            }
        }
        _localCenterPos = new Vector2(localPosXPoints.Average(), localPosYPoints.Average());
        for (int i = 0; i < vertices.Count; i++)
        {
            vertices[i] = vertices[i] - (Vector2)_localCenterPos;
        }
        var points = vertices.ToPoints();
        var delaunayTriangulator = new Delaunator(points);
        // The mesh vertices come from the triangulator's points, so they keep the order of
        // PlanePoints.
        Mesh = new Mesh()
        {
            vertices = delaunayTriangulator.Points.ToVectors3(),
            triangles = delaunayTriangulator.Triangles
        };
        Mesh.RecalculateNormals();
        Mesh.RecalculateBounds();
        _delaunayTriangulator = delaunayTriangulator;
    }

    /// <summary>
    /// Two planes are equal when their point counts match and each of plane1's points appears in
    /// plane2, in any order. So (a,a,b) and (a,b,b) count as equal.
    /// </summary>
    public static bool operator ==(CompRGBPlane plane1, CompRGBPlane plane2)
    {
        if ((object)plane1 == null && (object)plane2 == null)
        {
            return true;
        }
        if ((object)plane1 == null && (object)plane2 != null)
        {
            return false;
        }
        if ((object)plane1 != null && (object)plane2 == null)
        {
            return false;
        }
        var pointsFromPlane1 = plane1.PlanePoints;
        var pointsFromPlane2 = plane2.PlanePoints;
        if (pointsFromPlane1.Count != pointsFromPlane2.Count)
        {
            return false;
        }
        for (int j = 0; j < pointsFromPlane1.Count; j++)
        {
            if(!pointsFromPlane2.Contains(pointsFromPlane1[j]))
            {
                return false;
            }
        }
        return true;
    }

    public static bool operator !=(CompRGBPlane plane1, CompRGBPlane plane2)
    {
        return !(plane1 == plane2);
    }
}
