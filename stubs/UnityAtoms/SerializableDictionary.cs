// Stand-in for the SerializableDictionary that ships with the Atoms collections: a Dictionary the
// inspector can edit, with Contains(key) as an alias of ContainsKey.
using System;
using System.Collections.Generic;

namespace UnityAtoms.BaseAtoms
{
    [Serializable]
    public class SerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>
    {
        public bool Contains(TKey key) => ContainsKey(key);
    }
}
