/*
 * ScriptableObject holding a shared list with a duplicate-free Add, plus Count and index access.
 * Items is public, so writing to it directly skips the duplicate check.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BrilaNex.Core.ScriptableEvents
{
    public abstract class RuntimeSet<T> : ScriptableObject
    {
        public List<T> Items = new List<T>();

        public int Count => Items.Count;

        public T this[int index] => Items[index];

        public void Add(T thing)
        {
            if (!Items.Contains(thing))
                Items.Add(thing);
        }

        public void Remove(T thing)
        {
            if (Items.Contains(thing))
                Items.Remove(thing);
        }
    }
}
