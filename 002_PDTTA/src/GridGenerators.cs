using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Partitions of a rect into tiles for the shape generators. All randomness comes from
/// UnityEngine.Random, so a seed set with Random.InitState gives the same grid again.
/// </summary>
public static class GridGenerators
{
    /// <summary>
    /// Splits the rect Mondrian style: it is cut in two with a straight line, and each part is cut
    /// again, until the wanted number of tiles is reached. The wanted number is drawn from
    /// minMaxTiles.x to minMaxTiles.y (both included). No tile gets narrower or lower than
    /// minTileSize, so a small rect can give fewer tiles than wanted; a rect smaller than that in
    /// both directions comes back whole. The tiles cover the rect without gaps or overlaps and are
    /// in the same coordinates as the rect.
    /// </summary>
    public static IEnumerable<Rect> GenerateMondrianGridInRect(Rect rect, float minTileSize, Vector2Int minMaxTiles)
    {
        int minTiles = Mathf.Max(1, Mathf.Min(minMaxTiles.x, minMaxTiles.y));
        int maxTiles = Mathf.Max(1, Mathf.Max(minMaxTiles.x, minMaxTiles.y));
        int wantedTiles = Random.Range(minTiles, maxTiles + 1);

        // The list is filled right away, so all random draws happen during this call and not
        // later while the caller enumerates.
        List<Rect> tiles = new List<Rect>(wantedTiles);
        SplitRect(rect, Mathf.Max(0f, minTileSize), wantedTiles, tiles);
        return tiles;
    }

    /// <summary>
    /// Cuts the rect into about tileCount tiles and adds them to tiles. A cut across the longer side
    /// is more likely, and the tiles are shared out between the two parts by their share of the
    /// area (each part gets at least one).
    /// </summary>
    private static void SplitRect(Rect rect, float minTileSize, int tileCount, List<Rect> tiles)
    {
        bool canCutWidth = rect.width >= 2f * minTileSize && rect.width > 0f;
        bool canCutHeight = rect.height >= 2f * minTileSize && rect.height > 0f;
        if (tileCount <= 1 || (!canCutWidth && !canCutHeight))
        {
            tiles.Add(rect);
            return;
        }

        bool cutWidth;
        if (canCutWidth && canCutHeight)
        {
            // A 4 by 1 rect is cut across its width four times out of five.
            cutWidth = Random.Range(0f, rect.width + rect.height) < rect.width;
        }
        else
        {
            cutWidth = canCutWidth;
        }

        float size = cutWidth ? rect.width : rect.height;
        float cut = Random.Range(minTileSize, size - minTileSize);
        float fraction = cut / size;

        int firstCount = Mathf.Clamp(Mathf.RoundToInt(tileCount * fraction), 1, tileCount - 1);
        int secondCount = tileCount - firstCount;

        Rect first;
        Rect second;
        if (cutWidth)
        {
            first = new Rect(rect.x, rect.y, cut, rect.height);
            second = new Rect(rect.x + cut, rect.y, rect.width - cut, rect.height);
        }
        else
        {
            first = new Rect(rect.x, rect.y, rect.width, cut);
            second = new Rect(rect.x, rect.y + cut, rect.width, rect.height - cut);
        }

        SplitRect(first, minTileSize, firstCount, tiles);
        SplitRect(second, minTileSize, secondCount, tiles);
    }
}
