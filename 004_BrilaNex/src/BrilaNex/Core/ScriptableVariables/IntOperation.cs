/*
 * Int variable whose Value is computed on every read from operands a and b and the operator in an
 * ArithmeticOperation asset. Only the getter is overridden, so assigning Value still writes the
 * stored field, which later reads ignore. A missing operation asset throws on read.
 */
using UnityEngine;

namespace BrilaNex.Core.ScriptableVariables
{
    [CreateAssetMenu(menuName = "BrilaNex/Operations/IntOperation", fileName = "IntOperation" )]
    public class IntOperation : IntVariable
    {
        public IntReference a;
        public IntReference b;
        public ArithmeticOperation operation;

        public override int Value
        {
            get
            {
                switch (operation.operationType)
                {
                    case ArithmeticOperation.OperationType.Plus:
                        return a.Value + b.Value;
                    case ArithmeticOperation.OperationType.Minus:
                        return a.Value - b.Value;
                    case ArithmeticOperation.OperationType.Multiply:
                        return a.Value * b.Value;
                    case ArithmeticOperation.OperationType.Divide:
                        // Integer division truncates toward zero (7 / 2 = 3, -7 / 2 = -3), and b =
                        // 0 throws DivideByZeroException.
                        return a.Value / b.Value;

                    default:
                        // Any value outside the four operators yields int.MaxValue.
                        return int.MaxValue;
                }
            }
        }
    }
}
