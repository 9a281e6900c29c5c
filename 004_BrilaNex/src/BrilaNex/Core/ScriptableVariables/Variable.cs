/*
 * Base for variable assets that store one serialized value. SetValue copies in a plain value or
 * another variable's Value, and ApplyChange combines the current Value with an amount through the
 * subclass's Add. Equals compares the current Value with a plain T. Subtract is declared for
 * subclasses but not called here.
 */
using UnityEngine;
using UnityEngine.UI;

namespace BrilaNex.Core.ScriptableVariables
{
    [System.Serializable]
    public abstract class Variable<T> : ScriptableObject, System.IEquatable<T>, ICalc<T> where T : System.IEquatable<T>
    {
        public virtual T Value
        {
            get { return _value; }

            set { _value = value; }
        }

        [SerializeField] private T _value;

        public abstract T Add(T t1, T t2);

        public abstract T Subtract(T t1, T t2);

        public void SetValue(T value)
        {
            Value = value;
        }

        public void SetValue(Variable<T> value)
        {
            Value = value.Value;
        }

        /// <summary>
        /// Reads and writes go through the virtual Value property, so overriding getters such as
        /// IntOperation's feed the sum.
        /// </summary>
        public void ApplyChange(T amount)
        {
            Value = this.Add(Value, amount);
        }

        public void ApplyChange(Variable<T> amount)
        {
            Value = this.Add(Value, amount.Value);
        }

        public static implicit operator T(Variable<T> v)
        {
            return v.Value;
        }

        public bool Equals(T other)
        {
            return Value.Equals(other);
        }
    }
}
