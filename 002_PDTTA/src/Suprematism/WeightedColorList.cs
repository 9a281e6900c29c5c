/*
 * Picks a random colour from a weighted list by summing the weights, copying them into an array
 * and passing both to MeshHelpers.RandomWeightedSelect, whose returned index chooses the entry
 * whose colour is returned.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Suprematism
{
    [CreateAssetMenu(menuName = "DALRINIX/Suprematism/Weighted Color List", fileName = "WeightedColorList", order = 0)]
    public class WeightedColorList : ScriptableObject
    {
        [SerializeField] private List<WeightedColor> _weightedColors;

        public Color GetRandomWeightedColor()
        {
            int totalWeight = 0;

            // An empty list gives a total of 0 and an empty array, which are passed on unchanged.
            int[] weights = new int[_weightedColors.Count];
            for (var i = 0; i < _weightedColors.Count; i++)
            {
                int weight = _weightedColors[i].Weight;
                totalWeight += weight;
                weights[i] = weight;
            }

            int selectedIndex = MeshHelpers.RandomWeightedSelect(totalWeight, weights);

            return _weightedColors[selectedIndex].ColorValue.Value;
        }
    }
}
