/*
 * Runtime set of color assets with an optional base color, whose position in the set can be
 * queried.
 */
using BrilaNex.Core.ScriptableEvents;
using UnityAtoms.BaseAtoms;
using UnityEngine;

namespace CompositionRedBlueYellow
{
    [CreateAssetMenu(fileName = "colorset", menuName = "BrilaNex/ColorSet", order = 0)]
    public class ColorSOSet : RuntimeSet<ColorVariable>
    {
        public ColorVariable baseColor;

        public int GetBaseColorIndex()
        {
            // With no base color, the index is 0 and no search is made.
            if(baseColor == null)
                return 0;
                
            return Items.IndexOf(baseColor);
        }
    }
}
