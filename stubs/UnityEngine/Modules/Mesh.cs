// Stand-in for Unity's Mesh, MeshFilter and CombineInstance: a mesh holds its vertex data and works out
// real bounds, normals and combined meshes; nothing is uploaded or drawn.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed class Mesh : Object
    {
        Vector3[] _vertices = new Vector3[0];
        Vector3[] _normals = new Vector3[0];
        Vector2[] _uv = new Vector2[0];
        Color[] _colors = new Color[0];
        int[] _triangles = new int[0];
        Bounds _bounds;

        /// <summary>A copy of the vertices; setting them also recalculates the bounds, as Unity does.</summary>
        public Vector3[] vertices
        {
            get => (Vector3[])_vertices.Clone();
            set
            {
                _vertices = (Vector3[])value.Clone();
                RecalculateBounds();
            }
        }

        public Vector3[] normals
        {
            get => (Vector3[])_normals.Clone();
            set => _normals = (Vector3[])value.Clone();
        }

        public Vector2[] uv
        {
            get => (Vector2[])_uv.Clone();
            set => _uv = (Vector2[])value.Clone();
        }

        public Color[] colors
        {
            get => (Color[])_colors.Clone();
            set => _colors = (Color[])value.Clone();
        }

        public int[] triangles
        {
            get => (int[])_triangles.Clone();
            set => _triangles = (int[])value.Clone();
        }

        public Bounds bounds => _bounds;

        /// <summary>Sets the triangles (this stand-in keeps one submesh, so submesh is not used).</summary>
        public void SetTriangles(int[] triangles, int submesh) => this.triangles = triangles;

        /// <summary>The smallest box around all vertices (empty at the origin for no vertices).</summary>
        public void RecalculateBounds()
        {
            _bounds = new Bounds();
            if (_vertices.Length == 0) return;
            Vector3 min = _vertices[0], max = _vertices[0];
            foreach (Vector3 v in _vertices)
            {
                min = new Vector3(Math.Min(min.x, v.x), Math.Min(min.y, v.y), Math.Min(min.z, v.z));
                max = new Vector3(Math.Max(max.x, v.x), Math.Max(max.y, v.y), Math.Max(max.z, v.z));
            }
            _bounds.SetMinMax(min, max);
        }

        /// <summary>Each vertex normal is the normalised sum of the normals of the triangles that use it.</summary>
        public void RecalculateNormals()
        {
            var sums = new Vector3[_vertices.Length];
            for (int t = 0; t + 2 < _triangles.Length; t += 3)
            {
                int a = _triangles[t], b = _triangles[t + 1], c = _triangles[t + 2];
                Vector3 e1 = _vertices[b] - _vertices[a], e2 = _vertices[c] - _vertices[a];
                // Unity's triangles are clockwise seen from the front, so the normal is e1 x e2.
                var n = new Vector3(e1.y * e2.z - e1.z * e2.y, e1.z * e2.x - e1.x * e2.z, e1.x * e2.y - e1.y * e2.x);
                sums[a] += n;
                sums[b] += n;
                sums[c] += n;
            }
            _normals = sums.Select(n => n.normalized).ToArray();
        }

        /// <summary>Puts all the given meshes, moved by their matrices, into this one (as one submesh).</summary>
        public void CombineMeshes(CombineInstance[] combine)
        {
            var vertices = new List<Vector3>();
            var normals = new List<Vector3>();
            var uv = new List<Vector2>();
            var colors = new List<Color>();
            var triangles = new List<int>();
            foreach (CombineInstance ci in combine)
            {
                if (ci.mesh == null) continue;
                Matrix4x4 m = ci.transform;
                int offset = vertices.Count;
                vertices.AddRange(ci.mesh._vertices.Select(v => MultiplyPoint(m, v)));
                normals.AddRange(ci.mesh._normals.Select(n => MultiplyVector(m, n).normalized));
                uv.AddRange(ci.mesh._uv);
                colors.AddRange(ci.mesh._colors);
                triangles.AddRange(ci.mesh._triangles.Select(i => i + offset));
            }
            _vertices = vertices.ToArray();
            _normals = normals.Count == vertices.Count ? normals.ToArray() : new Vector3[0];
            _uv = uv.Count == vertices.Count ? uv.ToArray() : new Vector2[0];
            _colors = colors.Count == vertices.Count ? colors.ToArray() : new Color[0];
            _triangles = triangles.ToArray();
            RecalculateBounds();
        }

        static Vector3 MultiplyPoint(Matrix4x4 m, Vector3 p) => MultiplyVector(m, p) + new Vector3(m.m03, m.m13, m.m23);

        static Vector3 MultiplyVector(Matrix4x4 m, Vector3 v) => new Vector3(
            m.m00 * v.x + m.m01 * v.y + m.m02 * v.z,
            m.m10 * v.x + m.m11 * v.y + m.m12 * v.z,
            m.m20 * v.x + m.m21 * v.y + m.m22 * v.z);
    }

    public class MeshFilter : Component
    {
        Mesh _mesh;
        [NonSerialized] bool _owned; // _mesh is this filter's own (copied or assigned through .mesh)

        public Mesh sharedMesh
        {
            get => _mesh;
            set
            {
                _mesh = value;
                _owned = false;
            }
        }

        /// <summary>This filter's own mesh: a copy of the shared mesh made on first use, as in Unity.</summary>
        public Mesh mesh
        {
            get
            {
                if (!_owned)
                {
                    _mesh = _mesh == null ? new Mesh() : Instantiate(_mesh);
                    _owned = true;
                }
                return _mesh;
            }
            set
            {
                _mesh = value;
                _owned = true;
            }
        }
    }

    public struct CombineInstance
    {
        public Mesh mesh { get; set; }
        public Matrix4x4 transform { get; set; }
    }
}
