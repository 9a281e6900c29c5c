/*
 * Stores a width-by-height grid of clearable cells in a flat row-major array. The grid is built
 * cell by cell from a creator delegate given each flat index, or copied from another grid through
 * a copier delegate applied to each cell. Cells are read and written either by (x, y), mapped to y
 * * width + x, or by flat index. Helper methods convert a flat index back to a column and row.
 * Clear asks every cell to clear itself rather than replacing it.
 */
using System;
using UnityEngine;

public class AiGridData<T> where T : IClearable
{
    public int m_Width { get; private set; }
    public int m_Height { get; private set; }
    public int m_NrOfCells { get; private set; }
    private T[] m_Grid;

    public AiGridData(int width, int height, Func<int, T> creator)
    {
        m_Width = width;
        m_Height = height;
        m_NrOfCells = width * height;
        m_Grid = new T[m_NrOfCells];

        for (int i = 0; i < m_NrOfCells; i++)
        {
            m_Grid[i] = creator.Invoke(i);
        }
    }

    public AiGridData(AiGridData<T> originalGridData, Func<T, T> copier)
    {
        m_Width = originalGridData.m_Width;
        m_Height = originalGridData.m_Height;
        m_NrOfCells = originalGridData.m_NrOfCells;
        m_Grid = new T[m_NrOfCells];

        for (int i = 0; i < m_NrOfCells; i++)
        {
            m_Grid[i] = copier.Invoke(originalGridData[i]);
        }
    }

    public T this[int x, int y]
    {
        get
        {
            // An x beyond the width wraps into the next row without error: on a width-4 grid, (5,
            // 0) reads index 5, which is cell (1, 1). Only an index outside the whole array is
            // caught; it is logged, and default(T) is returned.
            int index = GetIndexNoAssert(x, y);
            T obj = default(T);

            try
            {
                obj = m_Grid[index];
            }
            catch (Exception)
            {
                Debug.LogError(string.Format("IndexOutOfRange while getting index {0} ({1},{2}) in grid with size ({3},{4}). Investigate!", index, x, y, m_Width, m_Height));
            }

            return obj;
        }
        set
        {
            // Unlike the getter, the setter and the flat indexer do not catch, so an out-of-range
            // index throws.
            int index = GetIndexNoAssert(x, y);
            m_Grid[index] = value;
        }
    }

    public T this[int index]
    {
        get { return m_Grid[index]; }
        set { m_Grid[index] = value; }
    }

    public int GetIndex(int x, int y)
    {
        return y * m_Width + x;
    }

    public int GetIndexNoAssert(int x, int y)
    {
        return y * m_Width + x;
    }

    public int GetColumnIndex(int index)
    {
        return index % m_Width;
    }

    public int GetRowIndex(int index)
    {
        // Subtracting the column first makes the division exact: with width 4, index 10 gives
        // column 2 and row 8 / 4 = 2.
        int column = index % m_Width;
        return ((index - column) / m_Width);
    }

    public Vector2Int GetCell(int index)
    {
        // A negative index is shifted to a non-negative column: with width 4, index -1 gives
        // column 3 and row (-1 - 3) / 4 = -1.
        var column = index < 0 ? (m_Width + index) % m_Width : index % m_Width;
        var row = ((index - column) / m_Width);
        return new Vector2Int(column, row);
    }

    public void Clear()
    {
        for (int i = 0; i < m_NrOfCells; i++)
        {
            m_Grid[i].Clear();
        }
    }

    public bool InsideGrid(int x, int y)
    {
        return x >= 0 && y >= 0 && x < m_Width && y < m_Height;
    }

    /// <summary>
    /// This checks only the flat range, so it cannot tell that an (x, y) pair wrapped into another
    /// row.
    /// </summary>
    public bool InsideGrid(int gridIndex)
    {
        return gridIndex >= 0 && gridIndex < m_NrOfCells;
    }
}
