/*
 * Base asset for coloring a shape group; UseWeights tells subclasses whether to pick from the
 * weighted list or the plain color list.
 */
using UnityEngine;


namespace Suprematism
{
	public abstract class ShapeGroupColorMode : ScriptableObject
    {
		[SerializeField] protected Material _shapeMaterial;
		[SerializeField] bool _useWeights;

		public bool UseWeights => _useWeights;


		[SerializeField] protected WeightedColorList _weightedShapeColors;
		[SerializeField] protected ColorList _shapeColors;


        public abstract void AssignColorsToGroup(MalevichShapeGroup group);
    }
}
