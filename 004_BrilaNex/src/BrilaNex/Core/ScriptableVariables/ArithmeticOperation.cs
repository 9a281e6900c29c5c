/*
 * Asset holding only an operator choice, which IntOperation reads when it combines its two
 * operands.
 */
using UnityEngine;

namespace BrilaNex.Core.ScriptableVariables
{
    [CreateAssetMenu(menuName = "BrilaNex/Operations/ArithmeticOperation",
        fileName = "ArithmeticOperation")]
    public class ArithmeticOperation : ScriptableObject
    {
        public enum OperationType
        {
            Plus,
            Minus,
            Multiply,
            Divide
        }

        public OperationType operationType;
    }
}
