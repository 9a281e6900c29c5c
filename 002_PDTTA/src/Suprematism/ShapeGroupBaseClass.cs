/*
 * Shared input for shape generators, plus their abstract base. Each generator asset returns a new
 * group root and exposes a serialized Weight that defaults to 1.
 */
using UnityEngine;

namespace Suprematism
{
    public class ShapeGroupExternalData
    {
        public int NrOfShapesToGenerate;
        public float MinTileSize = 0.5f;
        public float PaintingWidth = 5f;
        public float PaintingHeight = 5f;
    }

    public abstract class ShapeGroupGenerator : ScriptableObject
    {
        public int Weight => _weightedUseCount;
        [SerializeField] int _weightedUseCount = 1;

        public abstract GameObject GenerateGroup(ShapeGroupExternalData data);
        
    }
}
