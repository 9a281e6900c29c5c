// Stand-in for Unity Atoms events: ScriptableObject events that call every registered listener on Raise.
using System;
using UnityEngine;
using UnityEngine.Events;

namespace UnityAtoms
{
    /// <summary>An event asset carrying a value of type T. Listeners are what a scene's event
    /// listeners register; Raise calls them in registration order.</summary>
    public abstract class AtomEvent<T> : ScriptableObject
    {
        [NonSerialized] Action<T> _listeners;

        public void Raise(T item) => _listeners?.Invoke(item);

        public void Register(Action<T> listener) => _listeners += listener;
    }
}

namespace UnityAtoms.BaseAtoms
{
    public class IntEvent : AtomEvent<int> { }

    public class BoolEvent : AtomEvent<bool> { }

    /// <summary>An event without a value.</summary>
    public class VoidEvent : ScriptableObject
    {
        [NonSerialized] Action _listeners;

        public void Raise() => _listeners?.Invoke();

        public void Register(Action listener) => _listeners += listener;
    }

    [Serializable]
    public class IntUnityEvent : UnityEvent<int> { }
}
