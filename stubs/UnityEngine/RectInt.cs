// Stand-in for Unity's UnityEngine.RectInt: an int rectangle of grid cells (x, y is the lower-left cell).
using System;

namespace UnityEngine
{
    public struct RectInt
    {
        int m_XMin, m_YMin, m_Width, m_Height;

        public RectInt(int xMin, int yMin, int width, int height)
        {
            m_XMin = xMin; m_YMin = yMin; m_Width = width; m_Height = height;
        }

        public int x { get => m_XMin; set => m_XMin = value; }
        public int y { get => m_YMin; set => m_YMin = value; }
        public int width { get => m_Width; set => m_Width = value; }
        public int height { get => m_Height; set => m_Height = value; }

        public Vector2Int position => new Vector2Int(m_XMin, m_YMin);
        public Vector2 center => new Vector2(m_XMin + m_Width / 2f, m_YMin + m_Height / 2f);

        /// <summary>The lowest cell corner (x, y), as (xMin, yMin).</summary>
        public Vector2Int min => new Vector2Int(xMin, yMin);

        /// <summary>One past the highest cell, as (xMax, yMax).</summary>
        public Vector2Int max => new Vector2Int(xMax, yMax);

        /// <summary>
        /// The low edge; with a negative width it is the far side. Setting it keeps xMax where it is,
        /// so the width changes.
        /// </summary>
        public int xMin
        {
            get => Math.Min(m_XMin, m_XMin + m_Width);
            set { int oldMax = xMax; m_XMin = value; m_Width = oldMax - m_XMin; }
        }

        public int yMin
        {
            get => Math.Min(m_YMin, m_YMin + m_Height);
            set { int oldMax = yMax; m_YMin = value; m_Height = oldMax - m_YMin; }
        }

        /// <summary>One past the last cell; setting it keeps x and changes the width.</summary>
        public int xMax
        {
            get => Math.Max(m_XMin, m_XMin + m_Width);
            set => m_Width = value - m_XMin;
        }

        public int yMax
        {
            get => Math.Max(m_YMin, m_YMin + m_Height);
            set => m_Height = value - m_YMin;
        }

        /// <summary>True when the cell lies inside (xMax and yMax excluded).</summary>
        public bool Contains(Vector2Int position) =>
            position.x >= xMin && position.y >= yMin && position.x < xMax && position.y < yMax;
    }
}
