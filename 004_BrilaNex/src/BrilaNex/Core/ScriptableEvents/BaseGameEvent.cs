/*
 * ScriptableObject event channel that keeps a duplicate-free list of listeners and calls each one
 * with the raised item.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BrilaNex.Core.ScriptableEvents
{
    public class BaseGameEvent<T> : ScriptableObject
    {
        private readonly List<IGameEventListener<T>> _eventListeners = new List<IGameEventListener<T>>();

        [MyButton]
        public virtual void Raise(T item)
        {
            // Iterating backwards lets a listener unregister itself inside its callback without
            // causing another listener to be skipped.
            for (var i = _eventListeners.Count - 1; i >= 0; i--)
                _eventListeners[i].OnEventRaised(item);
        }

        public void RegisterListener(IGameEventListener<T> listener)
        {
            if (!_eventListeners.Contains(listener))
                _eventListeners.Add(listener);
        }

        public void UnregisterListener(IGameEventListener<T> listener)
        {
            if (_eventListeners.Contains(listener))
                _eventListeners.Remove(listener);
        }
    }
}
