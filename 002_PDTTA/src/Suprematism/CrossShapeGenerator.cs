/*
 * Builds a cross of two bar meshes inside a random oriented rectangle within the painting. The
 * rectangle comes from RectOriented. The bars are laid out in its local, unrotated space while the
 * group is still at the origin. Only then is the group moved to the rectangle's first corner and
 * rotated by its angle, which carries both bars along.
 */
using BrilaNex.Core;
using UnityEngine;
using UnityEngine.Assertions;

namespace Suprematism
{
    [CreateAssetMenu(menuName = "DALRINIX/Suprematism/CrossShapeGenerator", fileName = "CrossShapeGenerator")]
    public class CrossShapeGenerator : ShapeGroupGenerator
    {
        /// <summary>
        /// Size of each bar across its length; the bar's other side spans the whole rectangle.
        /// </summary>
        [SerializeField] float _crossThickness = 0.1f;
        [SerializeField] Vector2 _minMaxRectWidth;
        [SerializeField] Vector2 _minMaxRectHeight;
        [SerializeField] Vector2 _cornerOffset;
        [SerializeField] int _nrOfCornersToOffset;
        [SerializeField] Vector2 _localRotationOffset;

        public override GameObject GenerateGroup(ShapeGroupExternalData data)
        {
            GameObject shapeGroupParent = new GameObject("Cross ShapeGroup");

            //Painting size to GridGenerationRect boundaries
            RectOriented bounds = RectOriented.CreateRandomOrientedRectWithinRect(new Rect(0, 0, data.PaintingWidth, data.PaintingHeight), _minMaxRectWidth, _minMaxRectHeight);
            // Draws the picked rectangle for one second, shifted by minus half the painting size.
            bounds.DebugDrawRectOriented(new Vector2(-data.PaintingWidth * 0.5f, -data.PaintingHeight * 0.5f));

            Rect paintingBoundaries = new Rect(0, 0, bounds.Width, bounds.Height);

            CreateShapeFromRect(paintingBoundaries, shapeGroupParent);

            // Must come after the children are placed, because their world positions were set
            // while the group transform was identity at the origin.
            shapeGroupParent.transform.position = bounds.P1;
            // Angle is in radians, so it is converted to degrees for Euler.
            shapeGroupParent.transform.rotation = Quaternion.Euler(0, 0, bounds.Angle * Mathf.Rad2Deg);

            return shapeGroupParent;
        }

        private GameObject CreateShapeFromRect(Rect part, GameObject shapeGroup)
        {
            GameObject shapeParent = new GameObject("Cross");
            shapeParent.transform.SetParent(shapeGroup.transform);


            //Determine if the primary bar should be horizontal or vertical oriented
            bool horizontalPrimaryBar = part.width > part.height;

            //Long bar
            Mesh mesh1 = MeshHelpers.Create4PointPolygonWithinRect(new Rect(0, 0, horizontalPrimaryBar ? part.width : _crossThickness, horizontalPrimaryBar ? _crossThickness : part.height), _cornerOffset, _nrOfCornersToOffset);

            // Each bar gets its own random z tilt in degrees from the _localRotationOffset range.
            float zRotation = SWRandom.RangeMinMax(_localRotationOffset);

            Quaternion rot = Quaternion.Euler(0, 0, zRotation);

            GameObject shapeChild1 = new GameObject(this.name + " Long bar");
            // Passing false keeps the child's local values as set instead of preserving a world
            // pose.
            shapeChild1.transform.SetParent(shapeParent.transform, false);

            shapeChild1.transform.localRotation = rot;

           

            Vector2 rectCenter = new Vector2(part.width * 0.5f, part.height * 0.5f);

            // This sets the world position, which equals the local one here because the group is
            // still at the origin with no rotation.
            shapeChild1.transform.position = rectCenter;

            var meshFilter1 = shapeChild1.AddComponent<MeshFilter>();
            meshFilter1.mesh = mesh1;

            var meshRenderer1 = shapeChild1.AddComponent<MeshRenderer>();

            //Short bar
            Mesh mesh2 = MeshHelpers.Create4PointPolygonWithinRect(new Rect(0, 0, horizontalPrimaryBar ? _crossThickness : part.width, horizontalPrimaryBar ? part.height : _crossThickness), _cornerOffset, _nrOfCornersToOffset);

            zRotation = SWRandom.RangeMinMax(_localRotationOffset);

            rot = Quaternion.Euler(0, 0, zRotation);

            GameObject shapeChild2 = new GameObject(this.name + " Short bar");
            shapeChild2.transform.SetParent(shapeParent.transform, false);

            shapeChild2.transform.localRotation = rot;

            // For a 4 by 2 part the primary bar is horizontal. The long bar mesh is 4 by
            // _crossThickness and sits at the centre (2, 1). The short bar is _crossThickness by 2
            // and sits at a random x in 0..4 with y 1. A square part counts as vertical.
            Vector2 offset = new Vector2(horizontalPrimaryBar ? Random.Range(0, part.width) : part.width * 0.5f, horizontalPrimaryBar ? part.height * 0.5f : Random.Range(0, part.height));
            shapeChild2.transform.position = offset;

            var meshFilter2 = shapeChild2.AddComponent<MeshFilter>();
            meshFilter2.mesh = mesh2;

            var meshRenderer2 = shapeChild2.AddComponent<MeshRenderer>();

            return shapeParent;
        }
    }
}
