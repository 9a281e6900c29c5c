/*
 * Fills a random oriented rectangle in the painting with four-point polygons, one per Mondrian
 * grid cell. Cells are drawn at random without replacement. Each cell gets a tilted polygon mesh,
 * an SprShape recording the tilt, and a polygon collider tested against existing non-trigger
 * colliders. The first overlapping shape is destroyed and ends generation, so the group can hold
 * fewer shapes than requested. Finally the group is moved and rotated onto the rectangle.
 */
using BrilaNex.Core;
using System.Collections.Generic;
using UnityEngine;

namespace Suprematism
{
    [CreateAssetMenu(menuName = "DALRINIX/Suprematism/FourPointPolygonWithinRectGenerator", fileName = "FourPointPolygonWithinRectGenerator")]
    public class FourPointPolygonWithinRectGenerator : ShapeGroupGenerator
    {
        [SerializeField] Vector2 _minMaxRectWidth;
        [SerializeField] Vector2 _minMaxRectHeight;
        [SerializeField] Vector2Int _minMaxGridTiles;
        [SerializeField] Vector2 _localRotationOffset;
        [SerializeField] Vector2 _cornerOffset;
        [SerializeField] int _nrOfCornersToOffset;

        public override GameObject GenerateGroup(ShapeGroupExternalData data)
        {
            GameObject shapeGroupParent = new GameObject("FourPointPolygon ShapeGroup ");

            //Painting size to GridGenerationRect boundaries
            RectOriented bounds = RectOriented.CreateRandomOrientedRectWithinRect(new Rect(0, 0, data.PaintingWidth, data.PaintingHeight), _minMaxRectWidth, _minMaxRectHeight);
            bounds.DebugDrawRectOriented(new Vector2(-data.PaintingWidth * 0.5f, -data.PaintingHeight * 0.5f));

            // The grid is built in the rectangle's local space starting at the origin; the final
            // group transform places it in the painting.
            List<Rect> partitioningParts = new List<Rect>(GridGenerators.GenerateMondrianGridInRect(new Rect(0, 0, bounds.Width, bounds.Height), data.MinTileSize, _minMaxGridTiles));


            // Stops at the requested count or when the cells run out, whichever comes first.
            for (int i = 0; i < data.NrOfShapesToGenerate && partitioningParts.Count > 0; i++)
            {
                //Pick random rect from the partioning parts
                int randInd = Random.Range(0, partitioningParts.Count);
                Rect pickedPart = partitioningParts[randInd];
                // Removing the cell means no two shapes share one.
                partitioningParts.RemoveAt(randInd);

                //Create shape from rect and set the parent as the shapeGroupParent
                GameObject shapeGO = CreateShapeFromRect(pickedPart, shapeGroupParent);

                // check if we have too much overlap (because of the rect offsets)
                if (HasTooMuchOverlap(MeshHelpers.SetupPolygon2DColliderForGO(shapeGO), data.MinTileSize * data.MinTileSize))
                {
                    // The shape is removed at once, collider included, so it cannot affect later
                    // checks; the break then ends the whole loop, not just this cell.
                    GameObject.DestroyImmediate(shapeGO);
                    shapeGO = null;
                    break;
                }
            }

            shapeGroupParent.transform.position = bounds.P1;
            shapeGroupParent.transform.rotation = Quaternion.Euler(0, 0, bounds.Angle * Mathf.Rad2Deg);

            return shapeGroupParent;
        }


        /// <summary>
        /// Returns true as soon as any non-null collider touching col is found; the filter excludes
        /// triggers.
        /// </summary>
        private static bool HasTooMuchOverlap(PolygonCollider2D col, float overlapThreshold)
        {
            ContactFilter2D filter = new ContactFilter2D
            {
                useTriggers = false,
            };

            // Capacity 10 is only an initial size; Overlap grows the list to hold every hit.
            List<Collider2D> resultList = new List<Collider2D>(10);
            col.Overlap(filter, resultList);
            if (resultList.Count > 0)
            {
                foreach (var item in resultList)
                {
                    if(item != null)
                    {
                        return true;
                    }

                }
            }

            return false;
        }

        GameObject CreateShapeFromRect(Rect part, GameObject shapeGroup)
        {
            Mesh mesh = MeshHelpers.Create4PointPolygonWithinRect(part, _cornerOffset, _nrOfCornersToOffset);

            float zRotation = SWRandom.RangeMinMax(_localRotationOffset);

            Quaternion rot = Quaternion.Euler(0, 0, zRotation);

            GameObject shapeParent = new GameObject(this.name + " Shape");
            shapeParent.transform.SetParent(shapeGroup.transform, false);

            shapeParent.transform.localRotation = rot;

            // Sets the world position at the cell centre, which works as local grid coordinates
            // because the group has not been moved yet.
            shapeParent.transform.position = part.center;


            var sprShape = shapeParent.AddComponent<SprShape>();
            // Stores the same degree value that is used for the local rotation.
            sprShape.ZAngle = zRotation;

            shapeParent.AddComponent<MeshFilter>().mesh = mesh;

            var meshRenderer = shapeParent.AddComponent<MeshRenderer>();


            return shapeParent;
        }

    }
}
