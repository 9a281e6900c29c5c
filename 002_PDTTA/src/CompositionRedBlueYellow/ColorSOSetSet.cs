/*
 * Runtime set whose items are color sets, creatable from the asset menu.
 */
using BrilaNex.Core.ScriptableEvents;
using UnityEngine;

namespace CompositionRedBlueYellow
{
    [CreateAssetMenu(menuName = "BrilaNex/ColorSetSet", fileName = "ColorSOSetSet", order = 0)]
    public class ColorSOSetSet : RuntimeSet<ColorSOSet>
    {

    }
}
