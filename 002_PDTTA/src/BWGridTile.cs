/*
 * Represents one grid cell as a node for cost-based search, holding its tile state as an int of
 * TileState flags, its index, a parent link and costs combined in F. Walkable is derived from
 * state, so changing the state alone changes whether the tile counts as walkable. Static helpers
 * classify a state by testing flag groups with BWPaintingModel.IsState, pick random building
 * states, and map states to short labels.
 */
using System;

public class BWGridTile : IClearable, IAITile, IEquatable<BWGridTile>
{
    /// <summary>
    /// If you change NODE_SIZE, remember to update all sprites "Pixels Per Unit" to match
    /// </summary>
    public static int NODE_SIZE = 32;

    // IAITile Interface
    public int state;
    public BWGridTile Parent;
    public int gridIndex;
    public float DistanceToTarget;
    public float Cost;
    /// <summary>
    /// Sum of the distance estimate and the cost, e.g. 3 + 2 = 5. It returns -1 while either value
    /// is still -1, and a new tile starts with DistanceToTarget -1, so F stays -1 until a distance
    /// is set.
    /// </summary>
    public float F
    {
        get
        {
            if (DistanceToTarget != -1f && Cost != -1f)
            {
                return DistanceToTarget + Cost;
            }
            else
            {
                return -1f;
            }
        }
    }
    public float Weight;
    public bool Walkable => IsWalkable(state);
    // IAITile Interface


    public int destinationIndex = -1;

    /// <summary>
    /// Starts with no parent, an unknown distance of -1, and cost and weight of 1. The state field
    /// keeps its default of 0.
    /// </summary>
    public BWGridTile(int index)
    {
        Parent = null;
        gridIndex = index;
        DistanceToTarget = -1f;
        Cost = 1f;
        Weight = 1f;
    }

    public BWGridTile(BWGridTile original) => CopyFrom(original);

    /// <summary>
    /// Copies all seven fields; Parent is copied as a reference, so the copy links to the same
    /// parent tile.
    /// </summary>
    public void CopyFrom(BWGridTile original)
    {
        Parent = original.Parent;
        gridIndex = original.gridIndex;
        DistanceToTarget = original.DistanceToTarget;
        Cost = original.Cost;
        Weight = original.Weight;
        state = original.state;
        destinationIndex = original.destinationIndex;
    }

    /// <summary>
    /// Resets only state, destinationIndex and Parent. gridIndex, Cost, DistanceToTarget and Weight
    /// keep their values, so a reused tile carries its old distance into F.
    /// </summary>
    public void Clear()
    {
        state = (int)MITEVEX.TileState.None;
        destinationIndex = -1;
        Parent = null;
    }

    public static MITEVEX.TileState GetRandomCarWihoutBlue()
    {
        MITEVEX.TileState[] states = new[] {MITEVEX.TileState.BuildingYellow, MITEVEX.TileState.BuildingRed, MITEVEX.TileState.BuildingWhite};
        // With int arguments, Random.Range excludes the upper bound, so the index is 0 to 2 and
        // each of the three buildings is equally likely.
        var randomCarWihoutBlue = states[UnityEngine.Random.Range(0, states.Length)];
        return randomCarWihoutBlue;
    }
    
    /// <summary>
    /// Weights map in order to yellow, blue, red, white; e.g. 1,0,3,0 picks red three times as
    /// often as yellow and never blue. Without weights it picks blue, red or white, as the
    /// painting model does.
    /// </summary>
    public static MITEVEX.TileState GetRandomCarWithWeigts(int yellow = 0, int blue = 1, int red = 1, int white = 1)
    {
        var totalWeight = yellow + blue + red + white;

        MITEVEX.TileState[] states = new[] { MITEVEX.TileState.BuildingYellow, MITEVEX.TileState.BuildingBlue, MITEVEX.TileState.BuildingRed, MITEVEX.TileState.BuildingWhite };
        // The weights array runs parallel to states, so the index the weighted select returns
        // names the state at the same position.
        int[] weights = new int[] {yellow, blue, red, white};
        var weightedStateSelection = MeshHelpers.RandomWeightedSelect(totalWeight, weights);
        return states[weightedStateSelection];
    }

    internal static MITEVEX.TileState GetRandomWeightedTileState(WeightedState[] snakeTailColors)
    {
        var totalWeight = 0;
        // Builds a weight array parallel to snakeTailColors and sums it, so the selected index
        // maps straight back to the entry whose state is returned. For example, weights of 2 and 6
        // give a total of 8.
        int[] validTileStatesWeights = new int[snakeTailColors.Length];
        for (int i = 0; i < snakeTailColors.Length; i++)
        {
            var weightedState = snakeTailColors[i];
            var state = weightedState.weight;
            totalWeight += state;
            validTileStatesWeights[i] = state;
        }
        var weightSelection = MeshHelpers.RandomWeightedSelect(totalWeight, validTileStatesWeights);
        var chosenState = snakeTailColors[weightSelection].state;
        return chosenState;
    }

    /// <summary>
    /// The internal flood markers, None, Entrance, End and the two masks map to an empty label. Any
    /// value not matched exactly, such as a combination of flags, throws.
    /// </summary>
    public static string TileStateToShortString(MITEVEX.TileState tileState) => tileState switch
    {
        MITEVEX.TileState.Backdrop => "Bg",
        MITEVEX.TileState.Road => "R",
        MITEVEX.TileState.BounceBlock => "B",
        MITEVEX.TileState.ClockWiseBlock => "CW",
        MITEVEX.TileState.CounterClockWiseBlock => "CCW",
        MITEVEX.TileState.SeeThrough => "Y",
        MITEVEX.TileState.Tunnel => "T",
        MITEVEX.TileState.BuildingRed => "BR",
        MITEVEX.TileState.BuildingBlue => "BB",
        MITEVEX.TileState.BuildingWhite => "BW",
        MITEVEX.TileState.BuildingYellow => "BY",
        MITEVEX.TileState.NonWalkable => "NW",
        MITEVEX.TileState.BoogieTarget => "TA",
        MITEVEX.TileState.FilledTarget => "FT",
        MITEVEX.TileState.UsedCrossing => "UC",
        MITEVEX.TileState.UnusedCrossing => "UnC",
        MITEVEX.TileState.Victory => "V",
        MITEVEX.TileState.INTERNAL_FLOOD_CLOSED or MITEVEX.TileState.INTERNAL_FLOOD_OPEN or MITEVEX.TileState.None or MITEVEX.TileState.Entrance or MITEVEX.TileState.End or MITEVEX.TileState.ObstacleTileMask or MITEVEX.TileState.ColoredTileMask => "",
        _ => throw new ArgumentOutOfRangeException(nameof(tileState), tileState, null)
    };

    public static bool IsCar(int state)
    {
        // IsCar, IsPotentialCrossingTile and ShouldOverwrite test the same four flags, so they
        // return the same result for every state.
        return BWPaintingModel.IsState(state, MITEVEX.TileState.BounceBlock | MITEVEX.TileState.ClockWiseBlock | MITEVEX.TileState.CounterClockWiseBlock | MITEVEX.TileState.Tunnel);
    }

    public static bool CanDrive(int state)
    {
        // Tests Road plus that same block and tunnel group; IsWalkable and the Walkable property
        // both come down to this test.
        return BWPaintingModel.IsState(state,  MITEVEX.TileState.Road | MITEVEX.TileState.BounceBlock | MITEVEX.TileState.ClockWiseBlock | MITEVEX.TileState.CounterClockWiseBlock | MITEVEX.TileState.Tunnel );
    }

    /// <summary>
    /// Tiles that we need to keep track of when it comes to telling us if we need to draw a path through the crossing.
    /// </summary>
    /// <param name="state"></param>
    /// <returns></returns>
    public static bool IsPotentialCrossingTile(int state)
    {
        return BWPaintingModel.IsState(state, MITEVEX.TileState.BounceBlock | MITEVEX.TileState.ClockWiseBlock | MITEVEX.TileState.CounterClockWiseBlock | MITEVEX.TileState.Tunnel);
    }

    public static bool ShouldOverwrite(int state)
    {
        return BWPaintingModel.IsState(state, MITEVEX.TileState.BounceBlock | MITEVEX.TileState.ClockWiseBlock | MITEVEX.TileState.CounterClockWiseBlock | MITEVEX.TileState.Tunnel );
    }

    public static bool IsBackground(int state)
    {
        return BWPaintingModel.IsState(state, MITEVEX.TileState.BuildingRed | MITEVEX.TileState.BuildingBlue | MITEVEX.TileState.BuildingWhite | MITEVEX.TileState.BuildingYellow);
    }

    public static bool IsWalkable(int state)
    {
        return CanDrive(state);
    }
    /// <summary>
    /// Equality compares only state and gridIndex; parent, costs and destinationIndex are ignored.
    /// </summary>
    public bool Equals(BWGridTile other)
    {
        return state == other.state && gridIndex == other.gridIndex;
    }
}
