/*
 * Bool variable asset: Value and SetValue work, but Add and Subtract throw
 * NotImplementedException, so ApplyChange throws too.
 */
using UnityEngine;

namespace BrilaNex.Core.ScriptableVariables
{
    [CreateAssetMenu(menuName = "BrilaNex/Variables/BoolVariable", fileName = "BoolVariable")]
    public class BoolVariable : Variable<bool>
    {
        public override bool Add(bool t1, bool t2)
        {
            throw new System.NotImplementedException();
        }

        public override bool Subtract(bool t1, bool t2)
        {
            throw new System.NotImplementedException();
        }
    }
}
