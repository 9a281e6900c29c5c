/*
 * Condition operator that is true when the first value is at least the second, so equal values
 * also pass.
 */
using UnityAtoms.BaseAtoms;
using UnityEngine;

[CreateAssetMenu(menuName = "Unity Atoms/Conditions/Operators/BiggerThanOrEqualInt", fileName = "BiggerThanOrEqualInt")]
public class GreaterThanOrEqualInt : IntConditionOperator
{
    public override bool Evaluate(IntReference v1, IntReference v2)
    {
        return v1.Value >= v2.Value;
    }
}
