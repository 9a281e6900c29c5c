using System.Collections.Generic;

namespace SettlersEngine {

	/// <summary>
	/// Binary min-heap whose items remember their own heap slot through IIndexedObject.Index, so an
	/// item already queued can be moved up or down in O(log n) when its priority changes. The
	/// smallest item by the comparer is at the front.
	/// </summary>
	public class PriorityQueue<T> where T : class, IIndexedObject {
		private readonly List<T> m_Heap = new List<T>();
		private readonly IComparer<T> m_Comparer;

		public PriorityQueue(IComparer<T> inComparer) {
			m_Comparer = inComparer;
		}

		public int Count {
			get { return m_Heap.Count; }
		}

		public void Clear() {
			m_Heap.Clear();
		}

		/// <summary>
		/// Adds the item and returns its heap slot, which is also stored in item.Index.
		/// </summary>
		public int Push(T inItem) {
			inItem.Index = m_Heap.Count;
			m_Heap.Add(inItem);
			return MoveUp(inItem.Index);
		}

		/// <summary>
		/// Removes and returns the smallest item. Its Index is set to -1, meaning "not queued".
		/// </summary>
		public T Pop() {
			T result = m_Heap[0];
			int last = m_Heap.Count - 1;

			Swap(0, last);
			m_Heap.RemoveAt(last);
			result.Index = -1;

			if (m_Heap.Count > 0) {
				MoveDown(0);
			}

			return result;
		}

		/// <summary>
		/// Restores the heap order after the priority of a queued item changed, in either direction.
		/// </summary>
		public void Update(T inItem) {
			int index = MoveUp(inItem.Index);
			MoveDown(index);
		}

		private int MoveUp(int inIndex) {
			int index = inIndex;
			while (index > 0) {
				int parent = (index - 1) / 2;
				if (m_Comparer.Compare(m_Heap[index], m_Heap[parent]) >= 0) {
					break;
				}

				Swap(index, parent);
				index = parent;
			}

			return index;
		}

		private void MoveDown(int inIndex) {
			int index = inIndex;
			int count = m_Heap.Count;
			while (true) {
				int left = index * 2 + 1;
				int right = left + 1;
				int smallest = index;

				if (left < count && m_Comparer.Compare(m_Heap[left], m_Heap[smallest]) < 0) {
					smallest = left;
				}

				if (right < count && m_Comparer.Compare(m_Heap[right], m_Heap[smallest]) < 0) {
					smallest = right;
				}

				if (smallest == index) {
					return;
				}

				Swap(index, smallest);
				index = smallest;
			}
		}

		private void Swap(int inA, int inB) {
			T a = m_Heap[inA];
			T b = m_Heap[inB];
			m_Heap[inA] = b;
			m_Heap[inB] = a;
			b.Index = inA;
			a.Index = inB;
		}
	}
}
