/*
 * Gives each direct child of a shape group its own random color, picked from the weighted list or
 * the plain list according to UseWeights.
 */
using PDTTA;
using UnityEngine;

namespace Suprematism
{
    [CreateAssetMenu(menuName = "DALRINIX/Suprematism/NonUniformColorMode", fileName = "NonUniformColoredShapeGroup")]
    class NonUniformColorMode : ShapeGroupColorMode
    {
        public override void AssignColorsToGroup(MalevichShapeGroup group)
        {
            var shapes = group.transform;

            foreach (Transform shape in shapes)
            {
                var col = UseWeights ? _weightedShapeColors.GetRandomWeightedColor() : _shapeColors.GetRandomColor();
                // Fresh materials for each child: the first is tinted, and the second is an
                // untinted copy of the base material.
                var mats = new Material[] { new Material(_shapeMaterial) { color = col }, new Material(_shapeMaterial) };

                shape.GetComponent<MalevichShape>().SetMaterials(mats);
            }
        }
    }
}
