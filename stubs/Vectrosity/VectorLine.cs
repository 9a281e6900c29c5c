// Stand-in for Vectrosity's VectorLine: holds the line's points, widths and settings and owns its
// (empty) GameObject; drawing renders nothing.
using System.Collections.Generic;
using UnityEngine;

namespace Vectrosity
{
    public enum LineType
    {
        Continuous,
    }

    public enum Joins
    {
        None,
    }

    public class VectorLine
    {
        readonly List<Vector3> _points;
        readonly Material _material;
        readonly LineType _lineType;
        float[] _widths;
        float _textureScale;

        /// <summary>The object that would carry the line's mesh.</summary>
        public GameObject vectorObject;

        public Joins joins { get; set; }

        public VectorLine(string name, Vector3[] points, Material material, float width, LineType lineType)
        {
            _points = new List<Vector3>(points);
            _material = material;
            _lineType = lineType;
            _widths = new float[Mathf.Max(0, points.Length - 1)];
            for (int i = 0; i < _widths.Length; i++) _widths[i] = width;
            vectorObject = new GameObject(name);
        }

        /// <summary>Replaces the points with these.</summary>
        public void Resize(Vector3[] points)
        {
            _points.Clear();
            _points.AddRange(points);
        }

        /// <summary>One width per segment.</summary>
        public void SetWidths(float[] lineWidths) => _widths = (float[])lineWidths.Clone();

        public void SetTextureScale(float textureScale) => _textureScale = textureScale;

        /// <summary>Renders nothing.</summary>
        public void Draw3D() { }
    }
}
