/*
 * Serializable float source that returns either ConstantValue or the assigned FloatVariable's
 * Value, chosen by UseConstant. If UseConstant is false and no variable is set, reading Value
 * throws. The implicit conversion lets it stand in wherever a float is expected.
 */
using UnityEngine;
using UnityEngine.UI;

namespace BrilaNex.Core.ScriptableVariables
{
    [System.Serializable]
    public class FloatReference
    {
        public bool UseConstant = true;
        public float ConstantValue;
        public FloatVariable Variable;

        public FloatReference()
        {
        }

        public FloatReference(float value)
        {
            UseConstant = true;
            ConstantValue = value;
        }

        public float Value
        {
            get { return UseConstant ? ConstantValue : Variable.Value; }
        }

        public static implicit operator float(FloatReference reference)
        {
            return reference.Value;
        }
    }
}
