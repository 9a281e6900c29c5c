/*
 * Base asset for comparing two int references, returning true or false.
 */
using System;
using UnityAtoms;
using UnityAtoms.BaseAtoms;
using UnityEngine;

[Serializable]
public abstract class IntConditionOperator : ScriptableObject
{
    public abstract bool Evaluate(IntReference v1, IntReference v2);
}
