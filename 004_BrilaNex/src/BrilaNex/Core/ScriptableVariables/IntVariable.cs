/*
 * Int variable asset whose Add and Subtract are plain integer arithmetic, so ApplyChange(3) on 5
 * gives 8.
 */
using UnityEngine;

namespace BrilaNex.Core.ScriptableVariables
{
    [CreateAssetMenu(menuName = "BrilaNex/Variables/IntVariable", fileName = "IntVariable")]
    public class IntVariable : Variable<int>
    {
        public override int Add(int t1, int t2)
        {
            return t1 + t2;
        }

        public override int Subtract(int t1, int t2)
        {
            return t1 - t2;
        }
    }
}
