/*
 * Serializable pair of a color variable and its integer weight.
 */
using UnityAtoms.BaseAtoms;
using UnityEngine;

namespace Suprematism
{
    [System.Serializable]
    public class WeightedColor
    {
        public ColorVariable ColorValue;
        public int Weight;
    }
}
