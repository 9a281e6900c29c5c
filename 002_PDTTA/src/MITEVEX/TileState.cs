/*
 * Describes a tile as bit flags, so one value can hold several states at once, tested with a
 * bitwise AND or HasFlag.
 */
using System;

namespace MITEVEX {
    /// <summary>
    /// Each named state is a single bit, so combinations stay distinct and ToString prints them as
    /// comma-separated names.
    /// </summary>
    [Flags]
    public enum TileState {
        None = 0,
        Backdrop = 1 << 0,
        Entrance = 1 << 1,
        Road = 1 << 2,

        BounceBlock = 1 << 3,
        ClockWiseBlock = 1 << 4,
        CounterClockWiseBlock = 1 << 5,
        SeeThrough = 1 << 6,
        Tunnel = 1 << 7,

        Victory = 1 << 8,

        BoogieTarget = 1 << 9,

        BuildingRed = 1 << 10,
        BuildingBlue = 1 << 11,
        BuildingWhite = 1 << 12,
        BuildingYellow = 1 << 13,

        INTERNAL_FLOOD_CLOSED = 1 << 14,
        INTERNAL_FLOOD_OPEN = 1 << 15,

        NonWalkable = 1 << 16,
        FilledTarget = 1 << 17,

        UsedCrossing = 1 << 18,
        UnusedCrossing = 1 << 19,
        VictoryTarget = 1 << 20,

        /// <summary>
        /// Combines eight flags; (state &amp; ColoredTileMask) != 0 is true when any one of them is
        /// set.
        /// </summary>
        ColoredTileMask = Backdrop | Road | SeeThrough | BuildingRed | BuildingBlue | BuildingWhite | BuildingYellow | FilledTarget,
        ObstacleTileMask = BounceBlock | ClockWiseBlock | CounterClockWiseBlock | Tunnel | Victory,

        /// <summary>
        /// 1 &lt;&lt; 31 sets the int sign bit, so End equals int.MinValue and is negative.
        /// </summary>
        End = 1 << 31,
    }
}
