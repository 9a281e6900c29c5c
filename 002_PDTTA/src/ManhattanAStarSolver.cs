/*
 * A* solver over an AiGridData grid that uses Manhattan distance both as the heuristic and as the
 * cost between neighbours. For example, from (2,3) to (5,1) the estimate is 3+2=5, and an
 * orthogonal neighbour costs 1.
 */
using System;
using SettlersEngine;


public class ManhattanAStarSolver<TPathNode, TUserContext> : SpatialAStar<TPathNode, TUserContext>
    where TPathNode : IPathNode<TPathNode, TUserContext>, IClearable
{
    public ManhattanAStarSolver(AiGridData<TPathNode> inGrid) : base(inGrid, 4) { }
    
    protected override double Heuristic(PathNode inStart, PathNode inEnd)
    {
        return Math.Abs(inStart.X - inEnd.X) + Math.Abs(inStart.Y - inEnd.Y);
    }
    protected override double NeighborDistance(PathNode inStart, PathNode inEnd)
    {
        return Heuristic(inStart, inEnd);
    }
}
