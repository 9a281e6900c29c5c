/*
 * Condition operator that is true when both int references hold the same value.
 */
using UnityAtoms.BaseAtoms;
using UnityEngine;

[CreateAssetMenu(menuName = "Unity Atoms/Conditions/Operators/EqualToInt", fileName = "EqualToInt")]
public class EqualToInt : IntConditionOperator
{
    public override bool Evaluate(IntReference v1, IntReference v2)
    {
        return v1.Value==v2.Value;
    }
}
