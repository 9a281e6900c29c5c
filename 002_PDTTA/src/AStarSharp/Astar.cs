/*
 * Finds a four-neighbour path between two cells of a grid of BWGridTile, searching A*-style. The
 * open list is re-sorted by each tile's F after every insertion, so the next tile taken is always
 * the lowest-F one. Cost, DistanceToTarget and Parent are written directly onto the grid's tiles,
 * so they persist on those tiles after the search. The path is rebuilt by walking Parent links
 * back from the target, and the method returns null when the target can't be reached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace AStarSharp
{
    public class Astar
    {
        AiGridData<BWGridTile> Grid;
        int GridRows { get { return Grid.m_Width; } }
        int GridCols { get { return Grid.m_Height; } }


        public Astar(AiGridData<BWGridTile> grid)
        {
            Grid = grid;
        }

        public List<BWGridTile> FindPath(Vector2Int Start, Vector2Int End)
        {
            List<BWGridTile> FinalPath = new List<BWGridTile>();
            List<BWGridTile> NodesToCheck = new List<BWGridTile>();
            List<BWGridTile> CheckedNodes = new List<BWGridTile>();
            BWGridTile StartNode = Grid[Start.x, Start.y];
            BWGridTile TargetNode = Grid[End.x, End.y];
            NodesToCheck.Add(StartNode);
            BWGridTile CurrentNode = StartNode;
            // The search ends when the open list runs dry (no route) or once the target has been
            // moved to the checked list. Because the target is checked as CurrentNode, CurrentNode
            // is the target when the loop exits successfully.
            while (NodesToCheck.Count != 0 && !CheckedNodes.Exists(x => x.gridIndex == TargetNode.gridIndex))
            {
                CurrentNode = NodesToCheck[0];
                NodesToCheck.Remove(CurrentNode);
                CheckedNodes.Add(CurrentNode);
                var verticleLocations = new[] { 1, 0, -1, 0 };
                var horizontalLocations = new[] { 0, 1, 0, -1 };
                // Pairs the two arrays into the offsets (1,0), (0,1), (-1,0), (0,-1), so only
                // orthogonal neighbours are visited.
                var locations = verticleLocations.Zip(horizontalLocations, Tuple.Create);
                Vector2Int Coords = Grid.GetCell(CurrentNode.gridIndex);
                foreach (var loc in locations)
                {
                    int x = loc.Item1;
                    int y = loc.Item2;
                    int checkX = Coords.x + x;
                    int checkY = Coords.y + y;
                    if (Grid.InsideGrid(checkX, checkY))
                    {
                        var tile = Grid[checkX, checkY];
                        // A tile already in the open list is skipped, so it keeps the first parent
                        // and cost it was given.
                        if (!CheckedNodes.Contains(tile) && tile.Walkable && !NodesToCheck.Contains(tile))
                        {
                            //set parent
                            tile.Parent = CurrentNode;
                            //set target distance 
                            tile.DistanceToTarget = Mathf.Abs(checkX - End.x) + Mathf.Abs(checkY - End.y);
                            //Cost = weight + parent cost
                            tile.Cost = tile.Weight + tile.Parent.Cost;
                            //add to open
                            NodesToCheck.Add(tile);
                            // Resorts the open list so index 0 is the lowest F. OrderBy is stable,
                            // so tiles with equal F keep their insertion order.
                            NodesToCheck = NodesToCheck.OrderBy(node => node.F).ToList();
                        }
                    }

                }
            }
            if (!CheckedNodes.Exists(x => x.gridIndex == TargetNode.gridIndex))
            {
                return null;
            }
            // If Start equals End, the loop below is skipped and the result is just [StartNode].
            BWGridTile pathNode = CheckedNodes[CheckedNodes.IndexOf(CurrentNode)];
            if (pathNode == null)
            {
                return null;
            }
            // Follows Parent links from the target back to the start, then reverses. The path runs
            // start to end with both ends included.
            while (pathNode != StartNode && pathNode != null)
            {
                FinalPath.Add(pathNode);
                pathNode = pathNode.Parent;
            }
            FinalPath.Add(StartNode);
            FinalPath.Reverse();
            return FinalPath;
        }
    }
}
