/*
 * Searches for a path between two grid cells, A*-style, over the NYCTile grid given to the
 * constructor. The open list is re-sorted by F after each insert, so its first tile is expanded
 * next; the loop ends when the end tile is closed or nothing is left open. Parent, Cost and
 * DistanceToTarget are written onto the grid's own tiles, and the path is read back through Parent
 * links.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;

namespace AStarSharp
{

public class AStarNYC
{
	AiGridData<NYCTile> Grid;

	int GridRows => Grid.m_Width;
	int GridCols => Grid.m_Height;

	public AStarNYC(AiGridData<NYCTile> grid)
	{
		Grid = grid;
	}

	public List<NYCTile> FindPath(Vector2Int Start, Vector2Int End)
	{
		List<NYCTile> Path = new List<NYCTile>();
		List<NYCTile> OpenList = new List<NYCTile>();
		List<NYCTile> ClosedList = new List<NYCTile>();

        var startNode = Grid[Start.x, Start.y];
		var endNode   = Grid[End.x, End.y];
		OpenList.Add(startNode);

		NYCTile current = startNode; 
		while (OpenList.Count != 0 && !ClosedList.Exists(x => x.gridIndex == endNode.gridIndex))
		{
			current = OpenList[0];
			OpenList.Remove(current);
			ClosedList.Add(current);

			var xDirections = new int[] { 0, 1,  0, -1 };
			var yDirections = new int[] { -1, 0, 1,  0 };

			var currentCell = Grid.GetCell(current.gridIndex);

			int i = -1;
			foreach (var (xDir, yDir) in xDirections.Zip(yDirections, Tuple.Create))
			{
				i++;
				// walls[i] blocks the side matching direction i: 0 for (0,-1), 1 for (1,0), 2 for
				// (0,1), 3 for (-1,0).
				if (current.walls[i] == true)
					continue;
					
				int yOffset = currentCell.x + xDir;
				int xOffset = currentCell.y + yDir;

				if (!Grid.InsideGrid(yOffset, xOffset))
					continue;
				
				var target = Grid[yOffset, xOffset];


				if (ClosedList.Contains(target))
					continue;

				if (target.Walkable == false)
					continue;
				if (OpenList.Contains(target))
					continue;

				target.Parent = current;
				// Manhattan distance, e.g. neighbour (4,5) with End (6,2) gives 2 + 3 = 5.
				target.DistanceToTarget = Math.Abs(yOffset - End.x) + Math.Abs(xOffset - End.y);
				target.Cost = target.Weight + target.Parent.Cost;
				OpenList.Add(target);
				OpenList = OpenList.OrderBy(node => node.F).ToList<NYCTile>();
			}
		}
		

		if (ClosedList.Exists(x => x.gridIndex == endNode.gridIndex) == false)
		{
			return null;  
		}

		var checkIndex = ClosedList.IndexOf(current);
		var check = ClosedList[checkIndex];

		if (check == null)
		{
			return null;
		}

		// The loop only stops with the end tile closed if it was the last one taken, so current is
		// the end tile here and Parent links lead back to the start.
		while (check != startNode && check != null)
		{
			Path.Add(check);
			check = check.Parent;
		}

		Path.Add(startNode);
		Path.Reverse();
		return Path;
	}
}
}
