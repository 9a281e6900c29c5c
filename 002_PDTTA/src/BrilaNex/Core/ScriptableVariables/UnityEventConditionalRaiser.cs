/*
 * Checks two variable assets every frame and invokes a UnityEvent the first frame they compare
 * equal, then stays closed until open is set back to true.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
namespace BrilaNex.Core.ScriptableVariables
{
    public class UnityEventConditionalRaiser<V,T> : MonoBehaviour 
        where V:Variable<T> 
        where T:IEquatable<T>
    {
        public UnityEvent eventToRaise;
        public V a; public V b;
        public bool open = true;
        void Update()
        {
            if (!open) return;
            if (! a.Equals(b) ) return;
            eventToRaise?.Invoke();
            open = false; // once per instance
        }
    }

    /// <summary>
    /// Closed int version, because Unity cannot add an open generic MonoBehaviour as a component.
    /// </summary>
    public class UnityEventConditionInt : UnityEventConditionalRaiser<IntVariable, int>{}
}
