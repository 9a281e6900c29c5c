/*
 * Holds an integer x/y grid cell, and its IClearable Clear does nothing.
 */
using UnityEngine;

public struct AiFloodTile : IClearable
{
    public int x;
    public int y;

    public AiFloodTile(int _x, int _y)
    {
        x = _x;
        y = _y;
    }

    public void Clear()
    {
    }
}
