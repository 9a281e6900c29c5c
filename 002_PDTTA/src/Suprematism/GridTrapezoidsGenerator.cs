/*
 * Generates a group of trapezoid meshes laid into the cells of a Mondrian grid inside a random
 * oriented rectangle of the painting. Each call first tears down the previous debug partitioning
 * objects. It then rebuilds them, one quad per cell, under a separate root that stays in unrotated
 * grid space. Cells are drawn at random without replacement, and each yields a randomly shaped and
 * tilted trapezoid with a collider. When AllowOverlap is off, shapes touching an existing
 * non-trigger collider are discarded. Kept shapes are recorded in Shapes, then OnGroupGenerated
 * fires, and finally the group is moved onto the rectangle.
 */
using BrilaNex.Core;
using System.Collections.Generic;
using UnityEngine;

namespace Suprematism
{
    /// <summary>
    /// Creates trapezoid shapes that think are aligned together within the gridcells
    /// </summary>
    [CreateAssetMenu(menuName = "DALRINIX/Suprematism/GridTrapezoidsGenerator", fileName = "GridTrapezoidsGenerator")]
    public class GridTrapezoidsGenerator : ShapeGroupGenerator
    {
        [Header("Group Details")]
        [SerializeField]
        private int NrOfRows = 3;
        [SerializeField]
        private int NrOfColumns = 3;
        [SerializeField] bool AllowOverlap;
        /// <summary>
        /// Random scale range shared by both trapezoid widths.
        /// </summary>
        public Vector2 WidthFactor = new Vector2(0.9f, 0.99f);
        /// <summary>
        /// Random range for the trapezoid height as a fraction of the cell height.
        /// </summary>
        public Vector2 HeightFactor = new Vector2(0.9f, 0.99f);
        /// <summary>
        /// Tilt range in degrees for each shape.
        /// </summary>
        public Vector2 LocalRotationOffset = new Vector2(0.0f, 10.0f);
        /// <summary>
        /// Meshes of the kept shapes in creation order; SprShape.ShapeIndex points into this list.
        /// </summary>
        [HideInInspector]
        public List<MeshFilter> Shapes = new List<MeshFilter>();
        /// <summary>
        /// TrapezoidFactor is the range for the ratio between the trapezoid's two widths.
        /// </summary>
        [Header("Trapezoid Details")]
        public Vector2 TrapezoidFactor;
        public Vector2 MinMaxRectWidth;
        public Vector2 MinMaxRectHeight;
        public float MinHorRatio = 0.1f;
        public float MinVerRatio = 0.15f;

        
        /// <summary>
        /// Only the two CreateAndDraw methods read these debug fields.
        /// </summary>
        [Header("Debug Create bounding rect data")]
        [SerializeField] private float DebugPaintingHeight;
        [SerializeField]private float DebugPaintingWidth;
        [SerializeField]private int DebugSeed;

        /// <summary>
        /// Raised once per GenerateGroup call, after all shapes are made but before the group is
        /// moved.
        /// </summary>
        public delegate void OnGroupGeneratedHandler();
        public event OnGroupGeneratedHandler OnGroupGenerated;
        public bool DebugDrawPartitioning;
        public Material PartitioningMaterial;

        //partition's
        GameObject _partitioningPartsParent;
        /// <summary>
        /// Cells of the latest grid, refilled on each call; the shape loop draws from a copy.
        /// </summary>
        List<Rect> _partitioningParts = new List<Rect>();

        /// <summary>
        /// Debug cell meshes from the latest call, which OnValidate toggles.
        /// </summary>
        List<MeshFilter> _partitioningShapes = new List<MeshFilter>();
        [SerializeField] Vector2Int _minMaxGridTiles;

        private void Awake()
        {
            // Loads a fallback from Resources when no material is assigned.
            if(PartitioningMaterial == null)
            {
                PartitioningMaterial = Resources.Load("Debug/PartitioningDebug") as Material;
            }
        }
        
        void OnValidate()
        {
            // Applies the DebugDrawPartitioning flag to the existing debug cells when the asset is
            // edited.
            if (_partitioningShapes != null)
            {
                foreach (var item in _partitioningShapes)
                {
                    item.gameObject.SetActive(DebugDrawPartitioning);
                }
            }
        }

        public override GameObject GenerateGroup(ShapeGroupExternalData data)
        {
            List<GameObject> createdShapes = new List<GameObject>();

            float paintingWidth = data.PaintingWidth;
            float paintingHeight = data.PaintingHeight;

            //if debug shapes exist, then delete it
            if (_partitioningPartsParent != null)
            {
                // Destroying the root removes every debug cell under it; the lists are cleared
                // next so they hold no destroyed entries.
                DestroyImmediate(_partitioningPartsParent);
            }

            _partitioningShapes.Clear();
            _partitioningParts.Clear();


            //Painting size to GridGenerationRect conversion
            RectOriented bounds = RectOriented.CreateRandomOrientedRectWithinRect(new Rect(0, 0, paintingWidth, paintingHeight), MinMaxRectWidth, MinMaxRectHeight);
            bounds.DebugDrawRectOriented(new Vector2(-paintingWidth * 0.5f, -paintingHeight * 0.5f));

            Rect paintingBoundaries = new Rect(0, 0, bounds.Width, bounds.Height);


            _partitioningPartsParent = new GameObject(this.name + " PartioningParts");


            // The grid is in the rectangle's local space, starting at the origin.
            List<Rect> parts = new List<Rect>(GridGenerators.GenerateMondrianGridInRect(paintingBoundaries, data.MinTileSize, _minMaxGridTiles));
            foreach (var part in parts)
            {
                _partitioningPartsParent.transform.localPosition = Vector3.zero;
                _partitioningPartsParent.transform.localRotation = Quaternion.identity;

                // The cell centre is used as the local position under the untransformed root, so
                // the debug quads match grid coordinates.
                var partY = new GameObject("PartioningPart") { transform = { parent = _partitioningPartsParent.transform, localPosition = part.center, localRotation = Quaternion.identity } };
                MeshFilter meshFilter = partY.AddComponent<MeshFilter>();
                var mesh = MeshHelpers.CreateQuad(part.width, part.height, true, Color.green);
                meshFilter.mesh = mesh;
                var meshRenderer = partY.AddComponent<MeshRenderer>();
                // Each cell gets its own copy of the debug material.
                meshRenderer.material = new Material(PartitioningMaterial);
                _partitioningShapes.Add(meshFilter);
                // Hidden unless the debug flag is on; OnValidate can toggle it later.
                partY.SetActive(DebugDrawPartitioning);

                _partitioningParts.Add(part);
            }

            // clear shape lists
            Shapes.Clear();


            // split parts without replacement
            List<Rect> rectsLeft = new List<Rect>(_partitioningParts);

            // rectsLeft is a copy, so removing picked cells leaves _partitioningParts whole; this
            // list is reused for every overlap test and cleared before each one.
            List<Collider2D> overlaps = new List<Collider2D>(10);

            GameObject shapeGroupParent = new GameObject(" ShapeGroup ");

            // Ends at the requested count or when no cells are left. Rejected shapes decrement i,
            // so a rejection costs a cell but not a count. With 3 requested, 5 cells and 2
            // rejections, all 5 cells are used.
            for (int i = 0; i < data.NrOfShapesToGenerate && rectsLeft.Count > 0; i++)
            {
                //Pick random rect from the partioning parts
                int randInd = Random.Range(0, rectsLeft.Count);
                Rect part = rectsLeft[randInd];
                rectsLeft.RemoveAt(randInd);

                var addButNotTooMuch = SWRandom.RangeMinMax(WidthFactor); ;
                // Random.Range with ints excludes the upper bound 2, so this is an even coin flip
                // between 0 and 1.
                bool add = Random.Range(0, 2) == 0 ? false : true;
                float rWidth = 1.0f;
                float rLines = SWRandom.RangeMinMax(TrapezoidFactor);
                float wh = add ? rLines : rWidth;
                float hh = add ? rWidth : rLines;
                wh *= addButNotTooMuch;
                // Example: a factor of 0.95 and rLines of 0.6 with add true give wh 0.57 and hh
                // 0.95, so a cell 2 wide yields widths 1.14 and 1.9. With add false the two are
                // swapped, so either side can be the narrow one.
                hh *= addButNotTooMuch;

                float heightVal = SWRandom.RangeMinMax(HeightFactor);
                // Both widths scale with the cell width; the height is the cell height times a
                // HeightFactor sample.
                Mesh mesh = MeshHelpers.CreateDoubleSidedTrapezoid(part.width * wh, part.width * hh, part.height * heightVal);

                float zRotation = Random.Range(LocalRotationOffset.x, LocalRotationOffset.y);

                Quaternion rot = Quaternion.Euler(0, 0, zRotation);

                // The tilt lives on this child, while its parent sits under the group with
                // identity rotation.
                GameObject shapeParentRotGo = new GameObject(
                            this.name + " Shape " + i.ToString());

                GameObject shapeParent = new GameObject(
                    this.name + " ShapeRotParent " + i.ToString());
                shapeParent.transform.localPosition = Vector3.zero;
                shapeParent.transform.localRotation = Quaternion.identity;


                shapeParent.transform.SetParent(shapeGroupParent.transform, false);

                shapeParentRotGo.transform.SetParent(shapeParent.transform, false);
                shapeParentRotGo.transform.localRotation = rot;

                // Sets the world position, which equals the grid position because the group is
                // still at the origin.
                shapeParentRotGo.transform.position = part.center;

                var sprShape = shapeParentRotGo.AddComponent<SprShape>();
                sprShape.ZAngle = zRotation;

                var meshFilter = shapeParentRotGo.AddComponent<MeshFilter>();
                meshFilter.mesh = mesh;

                var meshRenderer = shapeParentRotGo.AddComponent<MeshRenderer>();

                // The collider must exist before the overlap test below.
                var collider = MeshHelpers.SetupPolygon2DColliderForGO(shapeParentRotGo);

                // if we don't want to allow overlap
                if (!AllowOverlap)
                {
                    ContactFilter2D filter = new ContactFilter2D();
                    filter.useTriggers = false;
                    
                    overlaps.Clear();
                    collider.Overlap(filter, overlaps);
                    if (overlaps.Count > 0)
                    {
                        foreach (var item in overlaps)
                        {
                            // Unity's bool conversion skips null or destroyed colliders.
                            if (item)
                            {
                                GameObject.DestroyImmediate(shapeParentRotGo);
                                shapeParentRotGo = null;

                                // Offsets the loop's i++ so the discarded shape is not counted.
                                i--;
                                break;
                            }
                        }

                        if (shapeParentRotGo == null)
                        {
                            // Skips recording; the next iteration draws another cell.
                            continue;
                        }
                    }
                }
                
                createdShapes.Add(shapeParentRotGo);

                Shapes.Add(meshFilter);

                // Matches the position of the MeshFilter just added to Shapes.
                sprShape.ShapeIndex = Shapes.Count - 1;
            }


            if (OnGroupGenerated != null)
            {
                OnGroupGenerated();
            }

            // Done last so the shapes, placed at grid coordinates, move and rotate with the group;
            // Angle is converted from radians.
            shapeGroupParent.transform.position = bounds.P1;
            shapeGroupParent.transform.rotation = Quaternion.Euler(0, 0, bounds.Angle * Mathf.Rad2Deg);

            return shapeGroupParent;
        }

        /// <summary>
        /// create random-oriented rect withing paintingBaseGO and visualize that in the scene
        /// </summary>
        private void CreateAndDrawRandomRectWithinRect()
        {
            // Seeding with DebugSeed makes the same rectangle reproducible, and it also resets
            // Unity's global random state.
            Random.InitState(DebugSeed);
            Rect paintingBoundsDebug = new Rect(0, 0, DebugPaintingWidth, DebugPaintingHeight);
            // These locals shadow the public range fields, so sizes run from 0.5 up to the debug
            // painting size.
            var MinMaxRectWidth = new Vector2(0.5f, DebugPaintingWidth);
            var MinMaxRectHeight = new Vector2(0.5f, DebugPaintingHeight);
            RectOriented createdRect = RectOriented.CreateRandomOrientedRectWithinRect(paintingBoundsDebug, MinMaxRectWidth, MinMaxRectHeight);
            createdRect.DebugDrawRectOriented(new Vector2(-DebugPaintingWidth * 0.5f, -DebugPaintingHeight * 0.5f));
        }

        private void CreateAndDrawRandomRectWithinRectNewSeed()
        {
            // Stores a fresh seed in [0, 10000000) so the other method can replay this rectangle.
            DebugSeed = Random.Range(0, 10000000);
            Random.InitState(DebugSeed);
            Rect paintingBoundsDebug = new Rect(0, 0, DebugPaintingWidth, DebugPaintingHeight);
            var MinMaxRectWidth = new Vector2(0.5f, DebugPaintingWidth);
            var MinMaxRectHeight = new Vector2(0.5f, DebugPaintingHeight);
            RectOriented createdRect = RectOriented.CreateRandomOrientedRectWithinRect(paintingBoundsDebug, MinMaxRectWidth, MinMaxRectHeight);
            createdRect.DebugDrawRectOriented(new Vector2(-DebugPaintingWidth * 0.5f, -DebugPaintingHeight * 0.5f));
        }
    }
}
