/*
 * Grid cell used both by level generation and by path search. Each tile stores its index and a
 * flag-set state. It also holds four walls, indexed 0 down, 1 right, 2 up and 3 left, plus the
 * Parent, Cost and DistanceToTarget fields a search fills in. IsReachable and the Walkable flag
 * decide whether a move across an edge is allowed. The wall-count helpers feed the dead-end and
 * gap checks. The constructor calls Clear, so every new tile starts with no state and all four
 * sides closed.
 */
using System.Collections.Generic;
using UnityEngine;
using SettlersEngine;

public class NYCTile : IClearable, IAITile, IPathNode<NYCTile, object>
{
	public int gridIndex;      // Index within the grid
	public NYCTileState state;
	public bool visited;
	public NYCTile Parent;

	public float DistanceToTarget;
	public float Cost;
	public float Weight;
	/// <summary>
	/// True when the WalkableLane bit is set, whatever other flags are combined with it.
	/// </summary>
	public bool Walkable => (state & NYCTileState.WalkableLane) != 0;
	public bool NonWalkableLane => (state & NYCTileState.NonWalkableLane) != 0;

	/// <summary>
	/// Picks the wall of this tile facing inContext from the index difference: one less is left,
	/// one more is right, any other larger index is up, and any smaller is down. A closed wall
	/// blocks; otherwise this tile's own Walkable flag decides. The second argument is ignored.
	/// </summary>
	public bool IsReachable(NYCTile inContext, object unused)
	{
		int direction = 0;
		if (inContext.gridIndex == this.gridIndex - 1)
		{
			direction = 3;//Left
		}
		else if (inContext.gridIndex == this.gridIndex + 1)
		{
			direction = 1;//Right
		}
		else if (inContext.gridIndex > this.gridIndex)
		{
			direction = 2;//Up
		}
		else
		{
			direction = 0;//Down
		}

		if (this.walls[direction])
		{
			return false;
		}

		return Walkable;
	}

	public override string ToString()
	{
		return string.Format("{0} - down : {1}, right : {2}, up {3}, left {4}",
			gridIndex, walls[0], walls[1], walls[2], walls[3]);
	}

	/// <summary>
	/// -1 marks an unset value. For example, DistanceToTarget 4 and Cost 1 give F = 5, while
	/// DistanceToTarget -1 gives -1.
	/// </summary>
	public float F
	{
		get
		{
			if (this.DistanceToTarget != -1 && this.Cost != -1)
				return this.DistanceToTarget + this.Cost;
			else
				return -1;
		}
	}
	/// <summary>
	/// True means closed.
	/// </summary>
	public bool[] walls = new[] { true, true, true, true };

	public NYCTile(int index)
	{
		Parent = null;

		gridIndex = index;
		DistanceToTarget = -1;
		Cost = 1;
		Weight = 1;
		Clear();
	}

	public void Clear()
	{
		state = 0;
		visited = false;
		// A new array is assigned rather than reset in place, so a caller still holding the old
		// array keeps its old values.
		walls = new[] { true, true, true, true };
	}

	public (int wallCount, List<int> holeIndices) GetWallCount()
	{
		List<int> holeIndices = new List<int>();
		int wallCount = 0;
		for (int i = 0; i < walls.Length; i++)
		{
			if (walls[i])
			{
				wallCount++;
			}
			else
			{
				holeIndices.Add(i);
			}
		}
		return (wallCount, holeIndices);
	}

	/// <summary>
	/// Gives the same count as GetWallCount, but clears and fills the caller's list and returns
	/// that same list, so the next call with it overwrites the result.
	/// </summary>
	public (int wallCount, List<int> holeIndices) GetWallCountNoAlloc(List<int> holeIndices)
	{
		holeIndices.Clear();
		int wallCount = 0;
		for (int i = 0; i < walls.Length; i++)
		{
			if (walls[i])
			{
				wallCount++;
			}
			else
			{
				holeIndices.Add(i);
			}
		}
		return (wallCount, holeIndices);
	}

	public bool IsFigurative()
	{
		return NYCLevelGrid.IsState(state, NYCTileState.Figurative);
	}

	public static bool IsFigurative(NYCTileState state)
	{
		return NYCLevelGrid.IsState(state, NYCTileState.Figurative);
	}

	public static bool IsBridge(NYCTileState state)
	{
		return NYCLevelGrid.IsState(state, NYCTileState.Bridge);
	}

	/// <summary>
	/// Matches single enum values only; a state with several flags combined falls to the default
	/// text.
	/// </summary>
	public static string TileStateToShortString(NYCTileState item)
	{
		switch (item)
		{
			case NYCTileState.NonWalkable:
				return "NW";
			case NYCTileState.WalkableLane:
				return "W";
			case NYCTileState.FigurativeLaneRed:
				return "FR";
			case NYCTileState.FigurativeLaneBlue:
				return "FB";
			case NYCTileState.FigurativeLaneBlack:
				return "FBl";
			case NYCTileState.PlayerVisited:
				return "PV";
			case NYCTileState.Goal:
				return "G";
			case NYCTileState.Bridge:
				return "Br";
			case NYCTileState.Car:
				return "CAR";
            case NYCTileState.MoveHorizontal:
                return "MH";
            case NYCTileState.MoveVertical:
                return "MV";
			case NYCTileState.Crossing:
				return "C";
			case NYCTileState.Darkness:
				return "D";
			case NYCTileState.FigurativeLaneBlackOvergrown:
				return "FBlO";
			case NYCTileState.CentralPark:
				return "CP";
	        case NYCTileState.NonWalkableLane:
		        return "NWL";
	        case NYCTileState.Goal_White:
		        return "GW";
            case NYCTileState.End:
				return "INVALID";
            default:
				return "NOT IMPLEMENTED";
		}
	}

	public Vector2Int GetGapDirectionFor3WalledTile(NYCLevelGrid nycLevelGrid)
	{
		(int wallCount, List<int> holeIndices) = GetWallCount();
		if (wallCount == 3)
		{
			// Takes the side opposite the single hole. A hole at 0 (down) gives index 2 and (0,
			// +Step); a hole at 1 (right) gives 3 and (-Step, 0). Any wall count other than three
			// returns zero.
			int holeIndex = (holeIndices[0] + 2) % 4;

			nycLevelGrid.GetCellCoord(this.gridIndex);

			int step = NYCLevelGenerator.Step;
			int[] index_1 = new[] { 0, +step, 0, -step };
			int[] index_2 = new[] { -step, 0, +step, 0 };

			return new Vector2Int(index_1[holeIndex],
								  index_2[holeIndex]);
		}
		else
		{
			return Vector2Int.zero;
		}
	}

	public bool IsBridge()
	{
		// Identical with "IsBridge(state)" 
		return (state & NYCTileState.Bridge) != 0;
	}

	/// <summary>
	/// True if any bit of stateToCheck is set, not only when all of them are.
	/// </summary>
	public bool IsState(NYCTileState stateToCheck)
	{
		return (state & stateToCheck) != 0;
	}

	public void UnsetState(NYCTileState stateToUnset)
	{
		state &= ~stateToUnset;
	}
	
	public void SetState(NYCTileState stateToSet)
	{
		state |= stateToSet;
	}

	/// <summary>
	/// Setting WalkableLane also clears the LaneLocked bits; MakeNonWalkableLane does the same for
	/// NonWalkableLane.
	/// </summary>
	public void MakeWalkable()
	{
		state |= NYCTileState.WalkableLane;
		state &= ~NYCTileState.LaneLocked;
	}

	public void MakeNonWalkableLane()
	{
		state |= NYCTileState.NonWalkableLane;
		state &= ~NYCTileState.LaneLocked;
	}

	/// <summary>
	/// Returns true only with exactly three closed walls; four walls leave no hole and give false.
	/// The neighbour reached through the hole does not change the result.
	/// </summary>
	public bool IsOneTileDeadEnd(NYCLevelGrid grid)
	{
		(int wallCount, List<int> holeIndices) = GetWallCount();
		if (wallCount < 3)
		{
			return false;
		}
		else
		{
			if (holeIndices.Count != 1)
			{
				// Fatal error
				return false;
			}
			else
			{
				NYCPlayer.PlayerMoveDir exitDir = (NYCPlayer.PlayerMoveDir) holeIndices[0];
				Vector2Int tileCoords = grid.GetCellCoord(gridIndex);
				Vector2Int targetCoord = tileCoords + NYCPlayer.GetMoveDirVector(exitDir);
				NYCTile targetTile = grid[targetCoord.x, targetCoord.y];
				targetTile.GetWallCount();
			}
		}
		return true;
	}
}
