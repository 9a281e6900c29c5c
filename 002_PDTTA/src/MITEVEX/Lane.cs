/*
 * Describes a lane as an integer grid rectangle plus a lane kind, and reports which cells it
 * covers and where its ends lie. Full lanes match a cell by row or column alone. Partial lanes are
 * walked in descending order when their start coordinate is above 0. Edge lanes have no iterable
 * cells. LaneCells also backs ContainsCell for partial lanes, and the coordinate properties read
 * and write the wrapped rectangle directly.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Assertions;

namespace MITEVEX
{
    public class Lane
    {
        public RectInt LaneRect;
        public LaneType LaneType;

        public Lane(LaneType laneType, RectInt laneRect)
        {
            LaneType = laneType;
            LaneRect = laneRect;
        }

        /// <summary>
        /// Copies kind and rectangle; RectInt is a struct, so later edits to either lane do not
        /// affect the other.
        /// </summary>
        public Lane(Lane original)
        {
            LaneType = original.LaneType;
            LaneRect = original.LaneRect;
        }

        /// <summary>
        /// Yields covered cells with x in the outer loop and y in the inner loop; edge kinds throw.
        /// Partial kinds descend when their start on the lane's axis is above 0: a partial
        /// horizontal lane at x 2, y 5, width 3, height 1 yields (4,5), (3,5), (2,5).
        /// </summary>
        public IEnumerable<Vector2Int> LaneCells()
        {
            bool descending = false;
            switch (LaneType)
            {
                case LaneType.EdgeHorizontal:
                case LaneType.EdgeVertical:
                    throw new AssertionException("Shouldnt iterate edgecells", "Shouldnt iterate edgecells");
                case LaneType.PartialHorizontal:
                    if (x > 0) descending = true;
                    goto case LaneType.FullHorizontal;
                case LaneType.PartialVertical:
                    if (y > 0) descending = true;
                    // Both partial kinds jump into the shared loop; horizontal and vertical run
                    // the same code, and only the descending flag differs.
                    goto case LaneType.FullHorizontal;
                case LaneType.FullHorizontal:
                case LaneType.FullVertical:
                    var xStart = x;
                    var yStart = y;
                    // End bounds are exclusive, matching RectInt width and height.
                    var xEnd = x + width;
                    var yEnd = y + height;
                    if (descending)
                        for (int i = xEnd - 1; i >= xStart; --i)
                        for (int j = yEnd - 1; j >= yStart; --j)
                            yield return new Vector2Int(i, j);
                    else
                        for (int i = xStart; i < xEnd; ++i)
                        for (int j = yStart; j < yEnd; ++j)
                            yield return new Vector2Int(i, j);

                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Full lanes yield two points, partial lanes one and edge lanes none. The far point uses
        /// max on the long axis, one past the last cell: a full horizontal lane at (0,3) with width
        /// 5 gives (0,3) and (5,3). A partial lane yields that far point when it starts above 0,
        /// otherwise min.
        /// </summary>
        public IEnumerable<Vector2Int> EdgeEnds()
        {
            switch (LaneType)
            {
                case LaneType.FullHorizontal:
                    yield return min;
                    yield return new Vector2Int(max.x, max.y - 1);
                    // Jumps to the edge case's yield break, which ends the sequence.
                    goto case LaneType.EdgeHorizontal;
                case LaneType.FullVertical:
                    yield return min;
                    yield return new Vector2Int(max.x - 1, max.y);
                    goto case LaneType.EdgeHorizontal;
                case LaneType.PartialHorizontal:
                    if (x > 0)
                    {
                        yield return new Vector2Int(max.x, max.y - 1);
                    }
                    else
                    {
                        yield return min;
                    }

                    goto case LaneType.EdgeHorizontal;
                case LaneType.PartialVertical:
                    if (y > 0)
                    {
                        yield return new Vector2Int(max.x - 1, max.y);
                    }
                    else
                    {
                        yield return min;
                    }

                    goto case LaneType.EdgeHorizontal;
                case LaneType.EdgeHorizontal:
                case LaneType.EdgeVertical:
                    yield break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public int x
        {
            // Writes go straight into the wrapped RectInt field, moving the rectangle without
            // changing its size.
            get => LaneRect.x;
            set => LaneRect.x = value;
        }

        public int y
        {
            get => LaneRect.y;
            set => LaneRect.y = value;
        }

        public bool IsPartial() => LaneType == LaneType.PartialHorizontal || LaneType == LaneType.PartialVertical;

        /// <summary>
        /// Centre in float cell units: x 2 with width 3 gives 3.5.
        /// </summary>
        public Vector2 center => new Vector2(x + LaneRect.width / 2.0f, y + LaneRect.height / 2.0f);

        public Vector2Int min
        {
            get => new Vector2Int(LaneRect.xMin, LaneRect.yMin);
            set
            {
                LaneRect.xMin = value.x;
                LaneRect.yMin = value.y;
            }
        }

        public Vector2Int max
        {
            get => new Vector2Int(LaneRect.xMax, LaneRect.yMax);
            set
            {
                LaneRect.xMax = value.x;
                LaneRect.yMax = value.y;
            }
        }

        public int width
        {
            get => LaneRect.width;
            set => LaneRect.width = value;
        }

        public int height
        {
            get => LaneRect.height;
            set => LaneRect.height = value;
        }

        public bool ContainsCell(Vector2Int cell)
        {
            // Full lanes compare only the row or column and ignore the rectangle's extent, so a
            // full horizontal lane at y 3 contains (100,3). Partial lanes scan LaneCells linearly,
            // and edge lanes contain nothing.
            switch (LaneType)
            {
                case LaneType.FullHorizontal:
                    return cell.y == y;
                case LaneType.FullVertical:
                    return cell.x == x;
                case LaneType.PartialHorizontal:
                case LaneType.PartialVertical:
                    foreach (var c in LaneCells())
                        if (c == cell)
                            return true;

                    return false;
                case LaneType.EdgeHorizontal:
                case LaneType.EdgeVertical:
                    return false;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
