using System.Collections.Generic;
using UnityEngine;

namespace SettlersEngine {

	/// <summary>
	/// A* over an AiGridData. Each cell is a TPathNode that decides for itself whether it can be
	/// entered from a neighbour (IPathNode.IsReachable); subclasses choose the estimate and the step
	/// cost. The search state lives in one PathNode per cell, owned by this solver, so the grid's
	/// cells are read but never changed.
	/// </summary>
	public class SpatialAStar<TPathNode, TUserContext> where TPathNode : IPathNode<TPathNode, TUserContext>, IClearable {

		/// <summary>
		/// Search state of one grid cell.
		/// </summary>
		protected class PathNode : IIndexedObject {
			public int X { get; private set; }
			public int Y { get; private set; }
			/// <summary>
			/// Heap slot while the node is in the open set, -1 otherwise.
			/// </summary>
			public int Index { get; set; }

			internal TPathNode UserContext;
			internal double G;
			internal double H;
			internal double F;
			internal PathNode Parent;
			internal int SearchId;
			internal bool IsClosed;

			public PathNode(int inX, int inY) {
				X = inX;
				Y = inY;
				Index = -1;
			}
		}

		/// <summary>
		/// Lowest F first; on equal F the node closer to the goal wins, which keeps the search
		/// heading straight on open ground.
		/// </summary>
		private class PathNodeComparer : IComparer<PathNode> {
			public int Compare(PathNode inA, PathNode inB) {
				int byF = inA.F.CompareTo(inB.F);
				return byF != 0 ? byF : inA.H.CompareTo(inB.H);
			}
		}

		// Neighbour order: down, right, up, left, then the four diagonals for an 8-way search.
		private static readonly int[] s_NeighbourX = { 0, 1, 0, -1, 1, 1, -1, -1 };
		private static readonly int[] s_NeighbourY = { -1, 0, 1, 0, -1, 1, 1, -1 };

		private readonly AiGridData<TPathNode> m_Grid;
		private readonly PathNode[,] m_SearchSpace;
		private readonly int m_NeighbourCount;
		private readonly PriorityQueue<PathNode> m_OpenSet = new PriorityQueue<PathNode>(new PathNodeComparer());
		private int m_SearchId;

		/// <summary>
		/// inNeighbourCount is 4 for orthogonal steps only, or 8 to allow diagonal steps too.
		/// </summary>
		public SpatialAStar(AiGridData<TPathNode> inGrid, int inNeighbourCount) {
			m_Grid = inGrid;
			m_NeighbourCount = inNeighbourCount >= 8 ? 8 : 4;
			m_SearchSpace = new PathNode[inGrid.m_Width, inGrid.m_Height];

			for (int x = 0; x < inGrid.m_Width; x++) {
				for (int y = 0; y < inGrid.m_Height; y++) {
					m_SearchSpace[x, y] = new PathNode(x, y);
				}
			}
		}

		/// <summary>
		/// Estimated cost from inStart to inEnd. The default is the straight-line distance, which
		/// never overestimates a path of unit steps.
		/// </summary>
		protected virtual double Heuristic(PathNode inStart, PathNode inEnd) {
			int dx = inStart.X - inEnd.X;
			int dy = inStart.Y - inEnd.Y;
			return System.Math.Sqrt(dx * dx + dy * dy);
		}

		/// <summary>
		/// Cost of one step between neighbouring cells: 1 straight, about 1.41 diagonal.
		/// </summary>
		protected virtual double NeighborDistance(PathNode inStart, PathNode inEnd) {
			int dx = System.Math.Abs(inStart.X - inEnd.X);
			int dy = System.Math.Abs(inStart.Y - inEnd.Y);
			return dx + dy == 2 ? 1.4142135623730951 : dx + dy;
		}

		/// <summary>
		/// Returns the cheapest path from inStartNode to inEndNode, both included, so start equal to
		/// end gives one cell. Returns null when either cell lies outside the grid or no path
		/// exists. A cell is entered only when its IsReachable accepts the cell it is entered
		/// from; the start cell itself is not checked.
		/// </summary>
		public IEnumerable<TPathNode> Search(Vector2Int inStartNode, Vector2Int inEndNode, TUserContext inUserContext = default) {
			if (!m_Grid.InsideGrid(inStartNode.x, inStartNode.y) || !m_Grid.InsideGrid(inEndNode.x, inEndNode.y)) {
				return null;
			}

			// A new id marks every node from an earlier search as stale, so nothing is reset up front.
			m_SearchId++;
			m_OpenSet.Clear();

			PathNode start = Touch(inStartNode.x, inStartNode.y);
			PathNode end = Touch(inEndNode.x, inEndNode.y);

			start.G = 0;
			start.H = Heuristic(start, end);
			start.F = start.H;
			m_OpenSet.Push(start);

			while (m_OpenSet.Count > 0) {
				PathNode current = m_OpenSet.Pop();
				if (current == end) {
					return ReconstructPath(end);
				}

				current.IsClosed = true;

				for (int i = 0; i < m_NeighbourCount; i++) {
					int x = current.X + s_NeighbourX[i];
					int y = current.Y + s_NeighbourY[i];
					if (!m_Grid.InsideGrid(x, y)) {
						continue;
					}

					PathNode neighbour = Touch(x, y);
					if (neighbour.IsClosed) {
						continue;
					}

					if (!neighbour.UserContext.IsReachable(current.UserContext, inUserContext)) {
						continue;
					}

					double g = current.G + NeighborDistance(current, neighbour);
					bool isQueued = neighbour.Index >= 0;
					if (isQueued && g >= neighbour.G) {
						continue;
					}

					neighbour.Parent = current;
					neighbour.G = g;
					neighbour.H = Heuristic(neighbour, end);
					neighbour.F = g + neighbour.H;

					if (isQueued) {
						m_OpenSet.Update(neighbour);
					}
					else {
						m_OpenSet.Push(neighbour);
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Gives the node for a cell, reset for the current search on its first use in it. The cell
		/// is read from the grid each time because the grid's cells may be replaced between searches.
		/// </summary>
		private PathNode Touch(int inX, int inY) {
			PathNode node = m_SearchSpace[inX, inY];
			if (node.SearchId != m_SearchId) {
				node.SearchId = m_SearchId;
				node.UserContext = m_Grid[inX, inY];
				node.G = 0;
				node.H = 0;
				node.F = 0;
				node.Parent = null;
				node.IsClosed = false;
				node.Index = -1;
			}

			return node;
		}

		private static List<TPathNode> ReconstructPath(PathNode inEnd) {
			List<TPathNode> path = new List<TPathNode>();
			for (PathNode node = inEnd; node != null; node = node.Parent) {
				path.Add(node.UserContext);
			}

			path.Reverse();
			return path;
		}
	}
}
