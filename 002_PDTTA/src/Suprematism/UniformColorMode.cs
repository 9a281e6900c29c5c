/*
 * Colors a whole shape group with one random color, chosen from the weighted or plain list
 * according to UseWeights.
 */
using PDTTA;
using UnityEngine;

namespace Suprematism
{
	[CreateAssetMenu(menuName = "DALRINIX/Suprematism/UniformColorMode", fileName = "UniformColoredShapeGroup")]
	class UniformColorMode : ShapeGroupColorMode
	{
		public override void AssignColorsToGroup(MalevichShapeGroup group)
		{
			// assign one color
			var col = UseWeights ? _weightedShapeColors.GetRandomWeightedColor() : _shapeColors.GetRandomColor(); 
			// One array is shared by all children, so every shape refers to the same two material
			// instances.
			var mats = new Material[] { new Material(_shapeMaterial) { color = col }, new Material(_shapeMaterial) };

            foreach (Transform shape in group.transform)
			{
				shape.GetComponent<MalevichShape>().SetMaterials(mats);
			}
		}
	}
}
