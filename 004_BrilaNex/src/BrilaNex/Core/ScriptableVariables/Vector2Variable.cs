/*
 * Vector2 variable asset with component-wise Add and Subtract, so ApplyChange((1,2)) on (3,4)
 * gives (4,6).
 */
using UnityEngine;

namespace BrilaNex.Core.ScriptableVariables
{
    [CreateAssetMenu(menuName = "BrilaNex/Variables/Vector2Variable",
        fileName = "Vector2Variable")]
    public class Vector2Variable : Variable<Vector2>
    {
        public override Vector2 Add(Vector2 t1, Vector2 t2)
        {
            return t1 + t2;
        }

        public override Vector2 Subtract(Vector2 t1, Vector2 t2)
        {
            return t1 - t2;
        }
    }
}
