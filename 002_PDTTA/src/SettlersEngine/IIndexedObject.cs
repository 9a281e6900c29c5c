using System;

namespace SettlersEngine {

	/// <summary>
	/// Represents an object to which an index can be applied in order to identify it.
	/// </summary>
	public interface IIndexedObject {
		///<summary>
		/// An index assigned to the indexed object instance. A way to identify it.
		/// </summary>
		int Index { get; set; }
	}
}
