/*
 * Creates a shape group that holds one circle. The circle is a random-radius mesh on a child
 * object placed inside the painting area, with a polygon collider traced from the mesh vertices.
 * The returned group root stays at the origin.
 */
using BrilaNex.Core;
using UnityEngine;


namespace Suprematism
{
    [CreateAssetMenu(menuName = "DALRINIX/Suprematism/CirlceShapeGroup", fileName = "CircleShapeGroupGenerator")]
    class CircleShapeGroupGenerator : ShapeGroupGenerator
    {
        [SerializeField] int _circleSegments;
        [SerializeField] Vector2 _circleRadiusMinMax;

        public override GameObject GenerateGroup(ShapeGroupExternalData data)
        {
            GameObject shapeGroupParent = new GameObject("CircleGroup");

            GameObject shapeParent = new GameObject("Circle");
            shapeParent.transform.SetParent(shapeGroupParent.transform);

            // The origin and the painting's far corner (PaintingWidth, PaintingHeight) are passed
            // as the bounds for the circle's position.
            shapeParent.transform.position = SWRandom.RandomVector3MinMax(Vector3.zero, new Vector3(data.PaintingWidth, data.PaintingHeight));
            var meshFilter = shapeParent.AddComponent<MeshFilter>();
            var meshRenderer = shapeParent.AddComponent<MeshRenderer>();

            Mesh circleMesh = MeshHelpers.CreateCircle(SWRandom.RangeMinMax(_circleRadiusMinMax), _circleSegments);

            meshFilter.mesh = circleMesh;

            SetupColliderForShape(shapeParent, circleMesh.vertices);

            return shapeGroupParent;
        }

        private static PolygonCollider2D SetupColliderForShape(GameObject newShape, Vector3[] verts)
        {

            PolygonCollider2D col2 = newShape.AddComponent<PolygonCollider2D>();
            // Non-trigger, so the overlap checks in the other generators count it, since their
            // filters leave triggers out.
            col2.isTrigger = false;


            Vector2[] points = new Vector2[verts.Length];
            for (int i = 0; i < verts.Length; i++)
            {
                // The implicit Vector3-to-Vector2 conversion drops z, so the collider outline is
                // the mesh's XY footprint.
                points[i] = verts[i];
            }
            col2.points = points;

            return col2;
        }


    }
}
