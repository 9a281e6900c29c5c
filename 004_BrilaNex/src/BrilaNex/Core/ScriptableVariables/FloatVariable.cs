/*
 * Float variable asset whose Add and Subtract are plain arithmetic, so ApplyChange(2) on 1.5 gives
 * 3.5.
 */
using UnityEngine;

namespace BrilaNex.Core.ScriptableVariables
{
    [System.Serializable]
    [CreateAssetMenu(menuName = "BrilaNex/Variables/FloatVariable", fileName = "FloatVariable")]
    public class FloatVariable : Variable<float>
    {
        public override float Add(float t1, float t2)
        {
            return t1 + t2;
        }

        public override float Subtract(float t1, float t2)
        {
            return t1 - t2;
        }
    }
}
