using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Floods one connected area of tiles that IsAreaTile accepts and reports the rect grown from the
/// start tile inside that area. The callers start a flood from every cell, columns outer and rows
/// inner, and tiles of earlier areas stay marked, so the start tile of a new area is its lowest
/// cell in its leftmost column and the rect's x always equals the start x.
/// </summary>
public abstract class AiAreaRectFlood : AiFlood
{
    private readonly HashSet<int> _areaTiles = new HashSet<int>();
    private int _gridWidth;
    private int _gridHeight;
    private RectInt _rect;

    /// <summary>
    /// The rect found by the last successful flood; width and height 0 when nothing was found.
    /// </summary>
    public RectInt GetRect()
    {
        return _rect;
    }

    protected override void ResetResults(IAIGrid grid)
    {
        _areaTiles.Clear();
        _gridWidth = grid.GetWidth();
        _gridHeight = grid.GetHeight();
        _rect = new RectInt(_startPos.x, _startPos.y, 0, 0);
    }

    public override MITEVEX.FloodState CheckTile(AiFloodTile tile, IAIGrid grid)
    {
        if (!IsAreaTile(grid.GetState(tile.x, tile.y)))
        {
            return MITEVEX.FloodState.FLOOD_INVALID_TILE;
        }

        // A set, because a grid may offer the same tile more than once.
        _areaTiles.Add(ToIndex(tile.x, tile.y));
        return MITEVEX.FloodState.FLOOD_VALID_TILE;
    }

    /// <summary>
    /// False when the start tile was rejected or already belonged to an earlier area; otherwise
    /// the rect is grown and handed to AcceptRect.
    /// </summary>
    public override bool Finalize(IAIGrid grid)
    {
        if (!_areaTiles.Contains(ToIndex(_startPos.x, _startPos.y)))
        {
            return false;
        }

        _rect = GrowRectFromStart();
        return AcceptRect(_rect, grid);
    }

    /// <summary>
    /// Whether the tile with this raw grid state belongs to an area.
    /// </summary>
    protected abstract bool IsAreaTile(int state);

    /// <summary>
    /// Lets a finder keep only some of the areas it floods; every area is kept by default.
    /// </summary>
    protected virtual bool AcceptRect(RectInt rect, IAIGrid grid)
    {
        return true;
    }

    /// <summary>
    /// Grows upward from the start tile as far as the area goes, then to the right while the whole
    /// column beside the rect still belongs to the area. For a rectangular area this is the area
    /// itself; for an L-shaped one it is the part standing on the start tile.
    /// </summary>
    private RectInt GrowRectFromStart()
    {
        int height = 1;
        while (_startPos.y + height < _gridHeight && _areaTiles.Contains(ToIndex(_startPos.x, _startPos.y + height)))
        {
            height++;
        }

        int width = 1;
        while (_startPos.x + width < _gridWidth && IsColumnInArea(_startPos.x + width, _startPos.y, height))
        {
            width++;
        }

        return new RectInt(_startPos.x, _startPos.y, width, height);
    }

    private bool IsColumnInArea(int x, int yMin, int height)
    {
        for (int y = yMin; y < yMin + height; y++)
        {
            if (!_areaTiles.Contains(ToIndex(x, y)))
            {
                return false;
            }
        }

        return true;
    }

    private int ToIndex(int x, int y)
    {
        return y * _gridWidth + x;
    }
}
