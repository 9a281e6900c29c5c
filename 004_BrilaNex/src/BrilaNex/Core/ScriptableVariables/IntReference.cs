/*
 * Serializable int source that returns either ConstantValue or the assigned IntVariable's Value,
 * chosen by UseConstant. With an IntOperation as the variable, each read computes its result
 * again.
 */
using UnityEngine;
using UnityEngine.UI;

namespace BrilaNex.Core.ScriptableVariables
{
    [System.Serializable]
    public class IntReference 
    {
        public bool UseConstant = true;
        public int ConstantValue;
        public IntVariable Variable;

        public IntReference()
        {
        }

        public IntReference(int value)
        {
            UseConstant = true;
            ConstantValue = value;
        }

        public int Value
        {
            get { return UseConstant ? ConstantValue : Variable.Value; }
        }

        public static implicit operator int(IntReference reference)
        {
            return reference.Value;
        }
    }
}
