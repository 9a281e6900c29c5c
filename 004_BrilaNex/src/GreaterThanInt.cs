/*
 * Condition operator that is true only when the first int reference's value exceeds the second's.
 */
using UnityAtoms.BaseAtoms;
using UnityEngine;

[CreateAssetMenu(menuName = "Unity Atoms/Conditions/Operators/GreaterThanInt", fileName = "GreaterThanInt")]

public class GreaterThanInt : IntConditionOperator
{
    public override bool Evaluate(IntReference v1, IntReference v2)
    {
        return v1.Value > v2.Value;
    }
}
