/*
 * A generic 2D grid that wraps AiGridData storage. It adds cell sizes for turning cell indices
 * into local positions. Initialize, or the copy constructor, must set GridData before any member
 * that reads it. Cells are stored as a flat row-major index. Enumeration walks indices 0 to
 * NrOfCells-1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SimpleGrid<T> : IEnumerable<T> where T : IClearable
{
    public AiGridData<T> GridData;

    public float CellWidth;
    public float CellHeight;

    public int Width => GridData.m_Width;
    public int Height => GridData.m_Height;
    public virtual float WorldWidth => GridData.m_Width * CellWidth;
    public virtual float WorldHeight => GridData.m_Height * CellHeight;
    public enum CellCorner
    {
        UpperRight,
        Right,
        LowerRight,
        Down,
        LowerLeft,
        Left,
        UpperLeft,
        Up
    }

    /// <summary>
    /// Copies the cell sizes. How each element is duplicated is left to elementCopier, which is
    /// passed to AiGridData.
    /// </summary>
    protected SimpleGrid(SimpleGrid<T> original, Func<T, T> elementCopier)
    {
        CellWidth = original.CellWidth;
        CellHeight = original.CellHeight;
        GridData = new AiGridData<T>(original.GridData, elementCopier);
    }

    protected SimpleGrid()
    {
    }

    /// <summary>
    /// Creates fresh storage through gridElementCreator, so any earlier GridData is dropped.
    /// </summary>
    public void Initialize(int width, int height,
        Vector3 center, float cellWidth, float cellHeight, Func<int, T> gridElementCreator)
    {
        GridData = new AiGridData<T>(width, height, gridElementCreator);
        CellWidth = cellWidth;
        CellHeight = cellHeight;
    }

    public Vector2 GetLocalPos(int x, int y)
    {
        // This gives the cell centre. For example, x = 2 with CellWidth 1.5 gives (2 + 0.5) * 1.5
        // = 3.75.
        return new Vector2 { x = (x + 0.5f) * CellWidth, y = (y + 0.5f) * CellHeight };
    }

    public Vector2 GetLocalPosPoint(int x, int y)
    {
        // This gives the lower-left corner of the cell. For example, x = 2 with CellWidth 1.5
        // gives 3.0.
        return new Vector2 { x = x * CellWidth, y = y * CellHeight };
    }

    public Vector2 GetLocalPosPoint(Vector2Int pos)
    {
        return GetLocalPosPoint(pos.x, pos.y);
    }

    /// <summary>
    /// Inverts row-major indexing. For example, Width 4 and index 9 give x = 9 % 4 = 1 and y = (9 -
    /// 1) / 4 = 2.
    /// </summary>
    public Vector2Int GetCellCoord(Int32 index)
    {
        int x = index % Width;
        var y = (index - x) / (Width);
        return new Vector2Int(x, y);
    }

    public T this[int x, int y]
    {
        get => GridData[x, y];
        set => GridData[x, y] = value;
    }

    public T this[int index]
    {
        get => GridData[index];
        set => GridData[index] = value;
    }

    public virtual bool InsideGrid(int x, int y)
    {
        return GridData.InsideGrid(x, y);
    }

    public virtual bool InsideGrid(int gridIndex)
    {
        return GridData.InsideGrid(gridIndex);
    }

    public virtual int GetNrOfCells()
    {
        return GridData.m_NrOfCells;
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }

    public IEnumerator<T> GetEnumerator()
    {
        return new MyEnumerator(GridData);
    }

    class MyEnumerator : IEnumerator<T>
    {
        /// <summary>
        /// The enumerator keeps a reference to the grid data and reads it on each Current. Edits
        /// made to cells during enumeration are therefore visible.
        /// </summary>
        public AiGridData<T> _gridData;

        // Enumerators are positioned before the first element
        // until the first MoveNext() call.
        int position = -1;

        public MyEnumerator(AiGridData<T> list)
        {
            _gridData = list;
        }

        public bool MoveNext()
        {
            // The first call moves from -1 to 0. With 6 cells, the call that reaches position 6
            // returns false.
            position++;
            return (position < _gridData.m_NrOfCells);
        }

        public void Reset()
        {
            position = -1;
        }

        object IEnumerator.Current => Current;

        public T Current
        {
            get
            {
                // If the indexer throws IndexOutOfRangeException, for example when Current is read
                // before MoveNext or after the end, the enumerator rethrows it as
                // InvalidOperationException.
                try
                {
                    return _gridData[position];
                }
                catch (IndexOutOfRangeException)
                {
                    throw new InvalidOperationException();
                }
            }
        }

        private T _current;

        public void Dispose()
        {
        }
    }

    public void Clear()
    {
        GridData.Clear();
    }
}
