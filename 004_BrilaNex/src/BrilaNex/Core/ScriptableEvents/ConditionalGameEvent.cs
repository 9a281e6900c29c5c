/*
 * Event that reaches its listeners only when the raised item equals the condition field.
 */
using UnityEngine;
using UnityEngine.Events;

namespace BrilaNex.Core.ScriptableEvents
{
    public class ConditionalGameEvent<T> : BaseGameEvent<T>
    {
        public T condition;

        public override void Raise(T item)
        {
            if (item.Equals(condition))
            {
                base.Raise(item);
            }
        }
    }
}
