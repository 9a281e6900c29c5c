/*
 * Generic form of the constant-or-variable reference. It works for any IEquatable T backed by a
 * Variable<T> asset, and reading Value with UseConstant false and no variable throws.
 */
using UnityEngine;
using UnityEngine.UI;

namespace BrilaNex.Core.ScriptableVariables
{
    [System.Serializable]
    public class ScriptVariableReference<T> where T : System.IEquatable<T>
    {
        public bool UseConstant = true;
        public T ConstantValue;
        public Variable<T> Variable;

        public ScriptVariableReference()
        {
        }

        public ScriptVariableReference(T value)
        {
            UseConstant = true;
            ConstantValue = value;
        }

        public T Value
        {
            get { return UseConstant ? ConstantValue : Variable.Value; }
        }

        public static implicit operator T(ScriptVariableReference<T> reference)
        {
            return reference.Value;
        }
    }
}
