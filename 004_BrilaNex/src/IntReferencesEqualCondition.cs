/*
 * Atom condition that compares its two int references with whichever operator asset is assigned,
 * so one condition type covers any comparison.
 */
using UnityAtoms;
using UnityAtoms.BaseAtoms;
using UnityEngine;

[CreateAssetMenu(menuName = "Unity Atoms/Conditions/IntReferenceEqualCondition", fileName = "IntReferencesEqualCondition")]
public class IntReferencesEqualCondition : AtomCondition
{
    public IntReference Ref1;
    public IntReference Ref2;
    public IntConditionOperator Operator;
    
    public override bool Call()
    {
        return Operator.Evaluate(this.Ref1, this.Ref2);
    }
}
