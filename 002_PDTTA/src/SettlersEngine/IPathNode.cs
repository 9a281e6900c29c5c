namespace SettlersEngine {
	/// <summary>
	/// Generic over node and context type so path-finding code stays independent of the map
	/// representation.
	/// </summary>
	public interface IPathNode<TPathNode, TUserContext> {
        /// <summary>
        /// Evaluates if the node is a valid neighbour to the current node being considered.
        /// </summary>
        bool IsReachable (TPathNode currentCell, TUserContext context);
	}
}
