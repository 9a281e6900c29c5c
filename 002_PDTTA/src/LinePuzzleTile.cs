/*
 * One grid cell, holding its index, its state and four connection flags. The copy constructor
 * copies the original's flags into the tile's own array, and Clear resets the state to Empty and
 * replaces the array.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class LinePuzzleTile : IClearable
{
    public int GridIndex;
    public LinePuzzleTileState State;
    public bool[] Connections = new bool[4];

    public LinePuzzleTile()
    {
        State = LinePuzzleTileState.Empty;
    }

    public LinePuzzleTile(LinePuzzleTile original)
    {
        GridIndex = original.GridIndex;
        State = original.State;
        original.Connections.CopyTo(Connections, 0);
    }

    public void Clear()
    {
        State = LinePuzzleTileState.Empty;
        Connections = new bool[4];
    }
    
    public static string TileStateToShortString(LinePuzzleTileState item)
    {
        switch (item)
        {
            case LinePuzzleTileState.Empty:
                return "E";
            case LinePuzzleTileState.Filled:
                return "F";
            default:
                // Only Empty and Filled have short codes; any other value throws.
                throw new ArgumentOutOfRangeException(nameof(item), item, null);
        }
    }
}
