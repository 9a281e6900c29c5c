/*
 * Listener base that filters per listener: an item reaches the UnityEvent response only if it
 * equals condition, compared through IEquatable<T>.Equals.
 */
using UnityEngine;
using UnityEngine.Events;

namespace BrilaNex.Core.ScriptableEvents
{
    public class ConditionalGameEventListener<T, E, UER> : BaseGameEventListener<T, E, UER>
        where T : System.IEquatable<T>
        where E : BaseGameEvent<T>
        where UER : UnityEvent<T>
    {
        public T condition;

        public override void OnEventRaised(T item)
        {
            if (item.Equals(condition))
            {
                base.OnEventRaised(item);
            }
        }
    }
}
