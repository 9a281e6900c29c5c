/*
 * Builds and solves a colour-memory puzzle from generated shape groups. PrepareSolution collects
 * every active GridTrapezoidsGenerator. Regenerate reseeds UnityEngine.Random, rebuilds each
 * group's shapes and deals memory-group colours onto their back materials without reusing a colour
 * or a shape. CreateSolution then picks distinct shapes whose click would have an effect. Shapes
 * are identified everywhere by their index in Shapes, and Neighbours maps each such index to
 * adjacent shape indices found by box casts in CacheNeighbours. FindMajorityColor is the shared
 * rule for whether a shape's neighbours have one clear winning colour; the click checks and
 * ChangeNeighbourColors both rely on it.
 */
using PDTTA;
using Suprematism;
using System.Collections.Generic;
using UnityEngine;

public class MalevichPainting : MonoBehaviour
{
    /// <summary>
    /// Generators whose groups Regenerate rebuilds; filled by PrepareSolution.
    /// </summary>
    public List<GridTrapezoidsGenerator> ShapeGroups = new List<GridTrapezoidsGenerator>();
    /// <summary>
    /// Generated shape objects; a shape's position in this list is the shape index used by
    /// Neighbours, CachedClickedRectangles and the colour logic.
    /// </summary>
    public List<GameObject> Shapes = new List<GameObject>();
    /// <summary>
    /// For each shape index, the indices of shapes found next to it by CacheNeighbours; a row may
    /// hold the same index more than once.
    /// </summary>
    List<List<int>> Neighbours = new List<List<int>>();
    public List<PolygonCollider2D> PartitioningPartsThatHaveShapes = new List<PolygonCollider2D>();
    /// <summary>
    /// Shape indices picked by CreateSolution, in pick order.
    /// </summary>
    public List<int> CachedClickedRectangles = new List<int>();


    /// <summary>
    /// Shape indices CreateSolution can still pick; a picked index is removed so no shape is picked
    /// twice in one run.
    /// </summary>
    List<int> AvailableRectsToClick = new List<int>();

    /// <summary>
    /// Appends copies of this painting's neighbour rows to the target, so later edits to either
    /// side's rows don't reach the other. The material swap below acts on this painting's own
    /// Shapes, not the target's.
    /// </summary>
    public void Clone(MalevichPainting painting)
    {
        for (int i = 0; i < Neighbours.Count; i++)
        {
            painting.Neighbours.Add(new List<int>(Neighbours[i]));
        }

        foreach (var item in Shapes)
        {
            var rend = item.GetComponent<MeshRenderer>();
            Color c = rend.material.color;
            // Replaces each shape's first material with the manager's UseMaterial and carries the
            // old colour over through _Color.
            rend.material = SuprematismManager.instance.UseMaterial;
            rend.material.SetColor("_Color", c);
        }

    }

    void Start()
    {

    }

    void Update()
    {

    }

    /// <summary>
    /// Replaces ShapeGroups with every active GridTrapezoidsGenerator in the scene; RegisterEvents
    /// and Regenerate only work on this list, so this runs first.
    /// </summary>
    public void PrepareSolution()
    {
        ShapeGroups.Clear();
        GridTrapezoidsGenerator[] FoundGenerators = FindObjectsOfType<GridTrapezoidsGenerator>();
        ShapeGroups.AddRange(FoundGenerators);
    }

    public void RegisterEvents()
    {

        // Removing first means repeated calls leave each generator with a single subscription;
        // removing a handler that isn't attached does nothing.
        foreach (GridTrapezoidsGenerator group in ShapeGroups)
        {
            group.OnGroupGenerated -= Group_OnGroupGenerated;
        }

        foreach (GridTrapezoidsGenerator group in ShapeGroups)
        {
            group.OnGroupGenerated += Group_OnGroupGenerated;
        }
    }


    public void Group_OnGroupGenerated()
    {

    }

    /// <summary>
    /// The seed makes every UnityEngine.Random draw below repeat for the same seed and the same
    /// generators. Preconditions: Colors holds at least as many entries as the colours consumed,
    /// Shapes at least the sum of MemoryGroups, and UseSameColorForGroup at least as many entries
    /// as MemoryGroups. details.MemoryColors gets one row per memory group appended and is not
    /// cleared here.
    /// </summary>
    public void Regenerate(int seed, ref SuprDetails details)
    {
        UnityEngine.Random.InitState(seed);

        {
            for (int i = 0; i < Shapes.Count; i++)
            {
                // Shapes of one group share a root, so after the first DestroyImmediate the rest
                // compare equal to null through Unity's overloaded == and are skipped.
                if (Shapes[i] != null)
                {
                    // Destroys the group root, so each shape's whole generated group goes with it.
                    DestroyImmediate(Shapes[i].transform.root.gameObject);
                }
            }
            Shapes.Clear();
            PartitioningPartsThatHaveShapes.Clear();
            int ShapesToGenerate = details.NrOfShapes;

            int levelIndex = SuprematismManager.instance.CurrentLevelIndex;

            foreach (var item in ShapeGroups)
            {
                ShapeGroupExternalData shapedata = new ShapeGroupExternalData { NrOfShapesToGenerate = ShapesToGenerate };
                GameObject generatedGroup = item.GenerateGroup(shapedata);
                // The group's bounds may hold fewer grid cells than the level has shapes; such a
                // group is made again, or the memory groups below would draw past the shape list.
                while (item.Shapes.Count < ShapesToGenerate)
                {
                    DestroyImmediate(generatedGroup);
                    generatedGroup = item.GenerateGroup(shapedata);
                }
                foreach (Transform child in generatedGroup.transform)
                {
                    // Each shape sits under its own rotation parent; it gets a black front and a
                    // back material for its memory colour, and its clicks go to the manager.
                    GameObject shape = child.GetChild(0).gameObject;
                    // Element 0 is what renderer.material returns later, so FindMajorityColor and
                    // ChangeNeighbourColors read and write this black front, not the memory
                    // colour.
                    shape.GetComponent<MeshRenderer>().materials = new Material[]
                    {
                        new Material(SuprematismManager.instance.UseMaterial) { color = SuprematismManager.instance.Black },
                        new Material(SuprematismManager.instance.UseMaterial)
                    };
                    shape.AddComponent<ButtonSW>().OnButtonClick += SuprematismManager.instance.OnShapeClicked;
                    Shapes.Add(shape);
                }
            }


            // this is them WE ASSIGN COLORS

            List<int> availableColorIndices = new List<int>();
            // Pools of unused colour and shape indices; each draw below removes its pick, so no
            // colour or shape is dealt twice across all groups.
            for (int x = 0; x < SuprematismManager.instance.Colors.Count; x++)
            {
                availableColorIndices.Add(x);
            }

            List<int> availableShapeIndices = new List<int>();
            for (int x = 0; x < Shapes.Count; x++)
            {
                availableShapeIndices.Add(x);
            }

            List<Color> cols = SuprematismManager.instance.Colors;


            List<int> groupColors = new List<int>();

            // Example: MemoryGroups [2, 3] with UseSameColorForGroup [true, false] uses one colour
            // for two shapes, then three colours for three shapes, so four colours and five shapes
            // leave the pools and MemoryColors gains rows [a, a] and [b, c, d].
            for (int i = 0; i < details.MemoryGroups.Count; i++)
            {
                groupColors.Clear();

                // One colour is drawn for the whole group and given to every tile in it.
                if (details.UseSameColorForGroup[i] == true)
                {
                    int colorIndex = UnityEngine.Random.Range(0, availableColorIndices.Count);
                    int selectedIndex = availableColorIndices[colorIndex];
                    availableColorIndices.RemoveAt(colorIndex);
                    for (int n = 0; n < details.MemoryGroups[i]; n++)
                    {
                        int rand = UnityEngine.Random.Range(0, availableShapeIndices.Count);
                        int selectSape = availableShapeIndices[rand];
                        availableShapeIndices.RemoveAt(rand);
                        Shapes[selectSape].GetComponent<MeshRenderer>().materials[1].color = cols[selectedIndex];
                        Shapes[selectSape].GetComponent<SprShape>().MemoryGroupIndex = i;
                        Shapes[selectSape].GetComponent<SprShape>().MemoryGroupTileIndex = n;
                        groupColors.Add(selectedIndex);
                    }
                }
                else
                {
                    // Each tile in this group draws its own colour.
                    for (int n = 0; n < details.MemoryGroups[i]; n++)
                    {
                        int rand = UnityEngine.Random.Range(0, availableColorIndices.Count);
                        int selectedIndex = availableColorIndices[rand];
                        availableColorIndices.RemoveAt(rand);

                        int rand2 = UnityEngine.Random.Range(0, availableShapeIndices.Count);
                        int selectSape = availableShapeIndices[rand2];
                        availableShapeIndices.RemoveAt(rand2);
                        Shapes[selectSape].GetComponent<MeshRenderer>().materials[1].color = cols[selectedIndex];
                        Shapes[selectSape].GetComponent<SprShape>().MemoryGroupIndex = i;
                        Shapes[selectSape].GetComponent<SprShape>().MemoryGroupTileIndex = n;
                        groupColors.Add(selectedIndex);
                    }
                }
                // A copy is stored because groupColors is reused for the next group.
                details.MemoryColors.Add(new List<int>(groupColors));
            }
        }

    }

    void CreateMemoryGroups(List<int> groups, List<bool> useSameColorForGroup)
    {
        for (int i = 0; i < groups.Count; i++)
        {
            int nrOfTiles = groups[i];
        }
    }

    /// <summary>
    /// Picks PuzzleComplexity distinct shapes whose click would change something and records them
    /// in CachedClickedRectangles. A pick with no influence is retried without advancing i. The
    /// failure counter spans the whole run, so the 101st failed pick in total returns false with
    /// CachedClickedRectangles only partly filled. Returns true once all picks succeed.
    /// </summary>
    public bool CreateSolution()
    {
        AvailableRectsToClick.Clear();
        for (int i = 0; i < Shapes.Count; i++)
        {
            AvailableRectsToClick.Add(i);
        }

        CachedClickedRectangles.Clear();

        int infiniteLoopChecker = 0;

        int nrOfShapes = SuprematismManager.instance.PuzzleComplexity;
        for (int i = 0; i < nrOfShapes; i++)
        {
            int shapeIndex = AvailableRectsToClick[Random.Range(0, AvailableRectsToClick.Count)];
            bool clickHasImportance = ClickHasInfluence(shapeIndex);

            if (clickHasImportance == false)
            {
                i--;

                infiniteLoopChecker++;

                if (infiniteLoopChecker > 100)
                {
                    Debug.LogError("CAN\'T GENERATE PUZZLE. THIS PUZZLE NEEDS MORE PLANES!!!");
                    return false;
                }

                continue;
            }

            // The shape's own position is passed on as the click point.
            Vector2 pointPosition = Shapes[shapeIndex].transform.position;
            HandleClick(pointPosition);

            CachedClickedRectangles.Add(shapeIndex);
            AvailableRectsToClick.Remove(shapeIndex);
        }

        return true;
    }

    /// <summary>
    /// For each shape whose click would have influence, draws a delay and a duration from the
    /// manager's min-max shake ranges; these draws advance UnityEngine.Random's shared state.
    /// </summary>
    public void IndicateClickableShapes()
    {
        for (int i = 0; i < Shapes.Count; i++)
        {
            if (ClickHasInfluence(i))
            {
                var shakeDelay = SuprematismManager.instance.MinMaxShakeDelay;

                var delay = Random.Range(shakeDelay.x, shakeDelay.y);

                var shakeDuration = SuprematismManager.instance.MinMaxShakeDuration;

                var dur = Random.Range(shakeDuration.x, shakeDuration.y);
            }
        }
    }

    /// <summary>
    /// A click has influence exactly when FindMajorityColor finds a clear majority; the colour it
    /// finds is discarded.
    /// </summary>
    bool ClickHasInfluence(int shapeIndex)
    {
        Color majorityColor = new Color();
        return FindMajorityColor(shapeIndex, ref majorityColor);
    }

    /// <summary>
    /// Returns true when the point falls inside some shape.
    /// </summary>
    public bool HandleClick(Vector2 position)
    {
        int shapeIndex = GetShapeIndexForPoint(position);


        if (shapeIndex != -1)
        {
            return true;
        }

        return false;
    }



    /// <summary>
    /// Returns the first shape in list order whose mesh, moved to the shape's position, contains
    /// the point, or -1 if none does.
    /// </summary>
    int GetShapeIndexForPoint(Vector2 point)
    {
        for (int i = 0; i < Shapes.Count; i++)
        {
            Mesh polygon = Shapes[i].GetComponent<MeshFilter>().mesh;
            Vector3 position = Shapes[i].gameObject.transform.position;
            if (PointInPolygon(polygon, position, point))
            {
                return i;
            }
        }

        return -1;
    }

    /// <summary>
    /// Turns the shape to its neighbours' majority colour and gives each neighbour the shape's
    /// previous colour, through vertex colours, _Color and material.color. Returns false and
    /// changes nothing when there is no clear majority.
    /// </summary>
    bool ChangeNeighbourColors(int shapeIndex)
    {
        Mesh polygonMesh = Shapes[shapeIndex].GetComponent<MeshFilter>().mesh;

        Color initialcolor = Shapes[shapeIndex].GetComponent<MeshRenderer>().material.color;

        Color finalColor = new Color(initialcolor.r, initialcolor.g, initialcolor.b);
        bool bCouldFindMajorityColor = FindMajorityColor(shapeIndex, ref finalColor);

        if (bCouldFindMajorityColor == false)
        {
            return false;
        }

        Shapes[shapeIndex].GetComponent<MeshRenderer>().material.color = finalColor;

        int nrOfNeighbours = Neighbours[shapeIndex].Count;

        for (int i = 0; i < nrOfNeighbours; i++)
        {
            int neighbourIndex = Neighbours[shapeIndex][i];
            // The vertex colour array has four entries, matching meshes with exactly four
            // vertices.
            Shapes[neighbourIndex].GetComponent<MeshFilter>().mesh.colors = new Color[] { initialcolor, initialcolor, initialcolor, initialcolor };
            Shapes[neighbourIndex].GetComponent<MeshRenderer>().material.SetColor("_Color", initialcolor);
            Shapes[neighbourIndex].GetComponent<MeshRenderer>().material.color = initialcolor;
        }

        return true;
    }

    /// <summary>
    /// Even-odd crossing test: for each edge, in vertex order, that straddles the horizontal line
    /// through the point, the crossing's x is computed, and the result flips when that crossing
    /// lies left of the point. Only the transform position is added; rotation and scale are not
    /// applied. Example: square (0,0),(1,0),(1,1),(0,1) and point (0.5,0.5): only the edges at x=1
    /// and x=0 straddle y=0.5, only x=0 is left, so one flip gives inside.
    /// </summary>
    bool PointInPolygon(Mesh polygon, Vector3 polygonOffset, Vector2 point)
    {
        // Mesh.vertices returns a copy, so the offset below doesn't move the mesh itself.
        Vector3[] vertices = polygon.vertices;

        for (int i = 0; i < vertices.Length; i++)
        {
            vertices[i] += polygonOffset;
        }

        int j = vertices.Length - 1;
        bool inside = false;
        float py = point.y;
        float px = point.x;

        for (int i = 0; i < vertices.Length; i++)
        {
            if ((vertices[i].y < py && vertices[j].y >= py) || (vertices[j].y < py && vertices[i].y >= py))
            {
                // Skips the division when both ends lie right of the point, since the crossing
                // then cannot be left of it.
                if (vertices[i].x <= px || vertices[j].x <= px)
                {
                    inside ^= (vertices[i].x + (py - vertices[i].y) / (vertices[j].y - vertices[i].y) * (vertices[j].x - vertices[i].x)) < px;
                }
            }
            j = i;
        }

        return inside;
    }

    /// <summary>
    /// Rebuilds Neighbours by box casting each shape's full mesh-bounds box 0.3 units along its
    /// parent's up, right, down and left at the parent's z angle. Any non-trigger hit other than
    /// the shape itself that is an entry of Shapes is recorded. A shape hit by more than one cast
    /// therefore appears once per cast and counts that many times in FindMajorityColor.
    /// </summary>
    void CacheNeighbours()
    {

        // Ray casts.
        Neighbours.Clear();

        // Rows are indexed by shape index, so this list needs at least Shapes.Count entries.
        for (int j = 0; j < PartitioningPartsThatHaveShapes.Count; j++)
        {
            Neighbours.Add(new List<int>());
        }

        for (int i = 0; i < Shapes.Count; i++)
        {
            // Bounds are in mesh space, so the box size ignores transform scale.
            Vector2 extents = Shapes[i].GetComponent<MeshFilter>().mesh.bounds.extents;
            Vector2 center = Shapes[i].transform.position;

            Quaternion rot = Shapes[i].transform.parent.rotation;
            var zRot = Shapes[i].transform.parent.rotation.eulerAngles.z;

            Vector2 up = rot * Vector3.up;
            Vector2 right = rot * Vector3.right;
            Vector2 down = rot * Vector3.down;
            Vector2 left = rot * Vector3.left;

            float detectionDistance = 0.3f;

            // ExtDebug draws each cast box in red and the box at each hit in blue.
            ExtDebug.DrawBoxCastBox(center, extents, rot, up, detectionDistance, Color.red);
            var hits = Physics2D.BoxCastAll(center, extents * 2f, zRot, up, detectionDistance);
            for (int h = 0; h < hits.Length; h++)
            {
                if (hits[h].collider.gameObject != Shapes[i].gameObject && hits[h].collider.isTrigger == false)
                {
                    ExtDebug.DrawBoxCastOnHit(center, extents, rot, up, hits[h].distance, Color.blue);

                    int indexOfFoundObject = Shapes.IndexOf(hits[h].collider.gameObject);
                    if (indexOfFoundObject != -1)
                    {
                        Neighbours[i].Add(indexOfFoundObject);
                    }
                }
            }

            {
                ExtDebug.DrawBoxCastBox(center, extents, rot, right, detectionDistance, Color.red);
                hits = Physics2D.BoxCastAll(center, extents * 2f, zRot, right, detectionDistance);
                for (int h = 0; h < hits.Length; h++)
                {
                    if (hits[h].collider.gameObject != Shapes[i].gameObject && hits[h].collider.isTrigger == false)
                    {
                        ExtDebug.DrawBoxCastOnHit(center, extents, rot, right, hits[h].distance, Color.blue);

                        int indexOfFoundObject = Shapes.IndexOf(hits[h].collider.gameObject);
                        if (indexOfFoundObject != -1)
                        {
                            Neighbours[i].Add(indexOfFoundObject);
                        }
                    }
                }
            }

            {
                ExtDebug.DrawBoxCastBox(center, extents, rot, down, detectionDistance, Color.red);
                hits = Physics2D.BoxCastAll(center, extents * 2f, zRot, down, detectionDistance);
                for (int h = 0; h < hits.Length; h++)
                {
                    if (hits[h].collider.gameObject != Shapes[i].gameObject && hits[h].collider.isTrigger == false)
                    {
                        ExtDebug.DrawBoxCastOnHit(center, extents, rot, down, hits[h].distance, Color.blue);

                        int indexOfFoundObject = Shapes.IndexOf(hits[h].collider.gameObject);
                        if (indexOfFoundObject != -1)
                        {
                            Neighbours[i].Add(indexOfFoundObject);
                        }
                    }
                }
            }

            {
                ExtDebug.DrawBoxCastBox(center, extents, rot, left, detectionDistance, Color.red);
                hits = Physics2D.BoxCastAll(center, extents * 2f, zRot, left, detectionDistance);
                for (int h = 0; h < hits.Length; h++)
                {
                    if (hits[h].collider.gameObject != Shapes[i].gameObject && hits[h].collider.isTrigger == false)
                    {
                        ExtDebug.DrawBoxCastOnHit(center, extents, rot, left, hits[h].distance, Color.blue);

                        int indexOfFoundObject = Shapes.IndexOf(hits[h].collider.gameObject);
                        if (indexOfFoundObject != -1)
                        {
                            Neighbours[i].Add(indexOfFoundObject);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Counts the colours of the shape's neighbours, repeats included, and writes the most frequent
    /// one to majorityColor. Returns false when there are no neighbours, when the top count is
    /// tied, or when every neighbour has the shape's own colour. Example: neighbours red, red, blue
    /// give red with count 2 and true; red, red, blue, blue tie at 2 and give false.
    /// </summary>
    bool FindMajorityColor(int shapeIndex, ref Color majorityColor)
    {
        int nrOfNeighbours = Neighbours[shapeIndex].Count;

        Mesh polygonMesh = Shapes[shapeIndex].GetComponent<MeshFilter>().mesh;

        Color initialColor = Shapes[shapeIndex].GetComponent<MeshRenderer>().material.color;
        // Starting below any count makes the first colour the initial maximum.
        int max = -100;
        Dictionary<Color, int> colorGroups = new Dictionary<Color, int>();

        for (int i = 0; i < nrOfNeighbours; i++)
        {
            int neighbourIndex = Neighbours[shapeIndex][i];
            Color color1 = Shapes[neighbourIndex].GetComponent<MeshRenderer>().material.color;

            if (colorGroups.ContainsKey(color1) == false)
            {
                colorGroups.Add(color1, 1);
            }
            else
            {
                colorGroups[color1] = colorGroups[color1] + 1;
            }
        }

        bool similarityBetweenColors = false;

        foreach (KeyValuePair<Color, int> group in colorGroups)
        {
            if (group.Value > max)
            {
                majorityColor = group.Key;
                max = group.Value;
                // A new strict maximum clears the tie flag, so only a tie at the final top count
                // makes the result false.
                similarityBetweenColors = false;
            }
            else if (group.Value == max)
            {
                similarityBetweenColors = true;
            }
        }

        if (colorGroups.Count == 1 && colorGroups.ContainsKey(initialColor))
        {
            return false;
        }

        if (colorGroups.Count == 0)
        {
            return false;
        }

        if (similarityBetweenColors == true)
        {
            return false;
        }

        return true;
    }
}
