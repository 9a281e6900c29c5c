/*
 * Builds and animates a procedurally grown tree from a drawn polyline. GenerateAndDrawTree clears
 * earlier output and starts a coroutine. The coroutine extends the drawn points down to the
 * painting floor and turns them into a chain of BranchPieces that forms the trunk Branch. It then
 * starts offspring growth and the trunk mesh animation at the same time. Offspring Trees are grown
 * one after another at random trunk points. Once all of them are grown and the branch counter
 * _branchesToGenerate is back to zero, their pieces are grouped into Branches and drawn as growing
 * meshes, with child branches spawned at joints. OnTreeFullyGrown fires when the counter returns
 * to zero again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Pixelplacement;
using BrilaNex.Core;
using UnityEngine;
using Vectrosity;
using Random = UnityEngine.Random;


/// <summary>
/// Scene singleton that holds the tuning values and the working state for one tree at a time.
/// Generated GameObjects, instanced materials and the running coroutines are shared by all the
/// methods below, so a new generation must go through Reset first.
/// </summary>
public class TreeCreator : MonoSingleton<TreeCreator>
{
    #region SpaceColonizationRandomGeneration

    /// <summary>
    /// Passed to the int overload of Random.Range, whose upper bound is exclusive, so an offspring
    /// gets between MinNrOfLeaves and MaxNrOfLeaves - 1 leaves.
    /// </summary>
    [Header("Space Colonization")] public int MinNrOfLeaves = 50;
    public int MaxNrOfLeaves = 100;

    public int SubTrunkSearchLeafMaxTryCount = 30;
    public float BranchLength = 1.0f;
    public int GrowIterationsBeforeStop = 100;

    public Vector2 SubTrunkGrowDirMinMaxAngle;

    public Vector2 MinLeafDistance;
    public Vector2 MaxLeafDistance;
    public float EllipsRadiusOffset = 1.0f;
    /// <summary>
    /// Overwritten from auction data by SetTreeCreatorParameters, together with LeafEllipsRadius.
    /// </summary>
    public Vector3 LeafOrigin;
    public Vector2 LeafEllipsRadius;
    /// <summary>
    /// Every branch GameObject created by DrawBranchMeshesFromRoot is added here so Reset and the
    /// debug buttons can destroy it.
    /// </summary>
    private List<GameObject> _treeGOs = new List<GameObject>();

    /// <summary>
    /// Offspring Trees of the current generation. It is cleared when GenerateOffspringTrees starts,
    /// polled by AllTreesAreGenerated and read by DrawOffspringTrees and the debug draw in Update.
    /// </summary>
    private List<Tree> _trees = new List<Tree>();

    /// <summary>
    /// Scratch references shared by all drawing coroutines. Each use reassigns them and reads them
    /// before the next yield, so concurrent branches do not pick up each other's components.
    /// </summary>
    private MeshFilter _treeMeshFilter;
    private MeshRenderer _treeMeshRenderer;

    #endregion

    public float MaxMillisecondsBeforeYield = 10;

    public Vector3 GrowOffset;

    [Header("Visual")] public Material TreeMaterial;
    public GameObject BranchPrefab;
    /// <summary>
    /// Raises the end point of the ground-to-line curve. It is applied after the curve's control
    /// points have been computed.
    /// </summary>
    public float TrunkEndpointYOffset = 1f;

    /// <summary>
    /// Scales the curve control offsets in both ground-curve generators. When the first drawn point
    /// lies below the painting's max y, these are cut to 10%.
    /// </summary>
    public float TrunkBezierStartTangentMultiplier;
    public float TrunkBezierEndTangentMultiplier;
    /// <summary>
    /// Painting bounds, read by their world positions. Min/max limit where the ground curve may
    /// start, and the trunk height gives its start y when the drawing begins above the painting.
    /// </summary>
    public Transform PaintingTreeMinTransform;
    public Transform PaintingTreeMaxTransform;
    public Transform PaintingTreeTrunkHeight;
    public float TreeGenerationZStart = 0;

    /// <summary>
    /// Child branch j of a piece is placed at parentZ + (j + 1) * PerBranchZOffset. For example,
    /// the third child of a branch at z 1.0 sits at z 1.15 with the default value.
    /// </summary>
    [Header("Visual (Z-sorting)")] public float PerBranchZOffset = 0.05f;
    /// <summary>
    /// Offspring i is rooted at its trunk point's z + (i + 1) * PerSubTrunkZOffset, so later
    /// offspring sit further back in z.
    /// </summary>
    public float PerSubTrunkZOffset = 1;

    /// <summary>
    /// Also fixes how many materials CreateMaterials makes (two plus one per offspring) and how
    /// many Trees AllTreesAreGenerated waits for.
    /// </summary>
    [Header("Visual (Branching)")]
    public int NrOfTrunkOffsprings = 3;

    /// <summary>
    /// Both fractions are multiplied by the number of trunk points still available, and 1 is
    /// subtracted before flooring.
    /// </summary>
    [Tooltip("Percentages of where to choose a good branching point for the subtrunks on the main-trunk")]
    public Vector2 MinMaxSubBranchTrunkIndex;

    /// <summary>
    /// Chains shorter than this are still marked Handled but are never attached to any piece, so
    /// they are never drawn.
    /// </summary>
    [Tooltip("Min amount of branchpieces to be consider a valid branch")]
    public int MinAmountOfBranchPieces = 10;

    [Tooltip("Percentages of (valid) branches per trunk offspring that should be drawn")]
    public float OffspringVisibleBranchesPercentage = 1f;

    [Header("Visual (Branch thickness)")]
    public Vector2 TrunkGroundAndLineThicknessMinMax;
    [HideInInspector] private Vector2 TrunkGroundToLineThicknessMinMax;
    [HideInInspector] public Vector2 TrunkLineDrawingThicknessMinMax;
    /// <summary>
    /// Becomes the MinWidth of every offspring branch, i.e. the width at its tip.
    /// </summary>
    public float MinimumBranchThickness = 0.1f;

    [Tooltip("Used for the currenttrunkpointarea")]
    public float SubTrunkAreaMultiplier = 0.5f;

    [Tooltip("Used for when we inherit area from a parent-branch.")]
    public float SubTrunkAreaMultiplier2 = 1f;

    /// <summary>
    /// Thickness curves are evaluated from 0 at a branch's base to 1 at its tip. A curve value of 0
    /// yields MaxWidth and 1 yields MinWidth through Lerp.
    /// </summary>
    public AnimationCurve BranchThicknessCurve;
    public AnimationCurve TrunkThicknessCurve;
    public AnimationCurve TrunkLineDrawingThicknessCurve;
    /// <summary>
    /// Scales the white tint per offspring. Offspring are spread from 0 to 1 along this curve.
    /// </summary>
    public AnimationCurve ColorFalloffCurve;


    [Header("Visual (Line)")] public Material LineMaterial;
    /// <summary>
    /// Applied to the VectorLine outline in GenerateLines.
    /// </summary>
    public float EdgeLineScaleTextureScale = 1.0f;

    /// <summary>
    /// GenerateLines picks a start width inside LineWidthRange, then adds a random LineWidthOffset
    /// per point and clamps, giving a random walk of widths.
    /// </summary>
    public Vector2 LineWidthRange;
    public Vector2 LineWidthOffset;

    /// <summary>
    /// Seconds waited between growth steps of a branch mesh.
    /// </summary>
    public float DeltaGrowBranches = 1.0f;
    public float DeltaGrowTrunk = 1.0f;
    public int MinNrOfAnimatedBranchSegments = 10;
    /// <summary>
    /// Number of segments a trunk mesh adds per growth step. GrowOffspringSegmentStep does the same
    /// for offspring.
    /// </summary>
    public int GrowTrunkSegmentStep = 3;
    public int GrowOffspringSegmentStep = 1;
    [Header("Animation")] public bool AnimateBranchGrowing;

    /// <summary>
    /// Reused buffer of outline points for GenerateLines.
    /// </summary>
    private List<Vector3> LinePoints = new List<Vector3>();

    /// <summary>
    /// Parent transform of every generated branch GameObject.
    /// </summary>
    [Header("Scenehookup")] public GameObject Branches;
    public GameObject Trunk;
    private BranchPiece _offspringRoot;
    /// <summary>
    /// Count of DrawBranchMeshAnimated coroutines that are still running. Each one increments it on
    /// entry and decrements it when done, and the generation coroutine waits for it to reach zero.
    /// </summary>
    [SerializeField] private int _branchesToGenerate;

    #region Trunks

    /// <summary>
    /// Each trunk Branch built by the trunk generators is appended here.
    /// </summary>
    [SerializeField] private List<Branch> _trunkBranches = new List<Branch>();
    /// <summary>
    /// Scratch list of the Branches built by the latest CreateBranchData call.
    /// </summary>
    private List<Branch> _treeBranches = new List<Branch>();
    /// <summary>
    /// Piece lists for the three trunk variants. BranchPiecesFromPoints clears and refills them in
    /// place, so a Branch that holds one of them sees the new pieces.
    /// </summary>
    private List<BranchPiece> _trunkGroundAndLinePieces = new List<BranchPiece>();
    private List<BranchPiece> _trunkLineDrawingPieces = new List<BranchPiece>();
    private List<BranchPiece> _trunkGroundToLinePieces = new List<BranchPiece>();
    /// <summary>
    /// Holds the caller's list by reference. ReverseGenerateTrunk and GenerateTrunkGroundAndLine
    /// insert into it, which also changes the list the caller passed in.
    /// </summary>
    private List<Vector2> _lineDrawingPoints; //temporary
    private Branch _trunkGroundAndLine;
    private Branch _trunkGroundToLine;
    private Branch _trunkFromLine;
    /// <summary>
    /// Sampled ground-curve points from GenerateTrunkGroundAndLine. Its count is passed on as the
    /// ground-to-line point count when offspring generation starts.
    /// </summary>
    private List<Vector2> _bezier = new List<Vector2>();

    private List<BranchPiece> _trunkPointsForOffspringGeneration; //cache branchpieces from trunk for offspring

    #endregion

    /// <summary>
    /// Layout: index 0 is the trunk material, index 1 the all-in-one material, and index 2 + i
    /// belongs to offspring i. DrawBranchMeshesFromRoot reads index materialIndex + 2, so
    /// materialIndex -2, -1 and i select these slots.
    /// </summary>
    [HideInInspector] private List<Material> _instancedMats = new List<Material>();

    public event Action OnTreeFullyGrown;

    /// <summary>
    /// Overrides the base Awake with an empty body and does not call the base version.
    /// </summary>
    protected override void Awake()
    {
    }

    /// <summary>
    /// Unity also calls a public Reset on a MonoBehaviour when the component is reset in the
    /// editor. Objects are destroyed and coroutines stopped before the materials, so no running
    /// mesh coroutine goes on writing to destroyed objects.
    /// </summary>
    public void Reset()
    {
        _treeGOs.DestroyGameObjectsAndClear();

        StopAllCoroutines();
        CancelInvoke();

        for (var i = 0; i < _instancedMats.Count; i++)
        {
            Destroy(_instancedMats[i]);
        }

        _instancedMats.Clear();

        // Stopped coroutines never reach their decrement, so the counter is zeroed by hand.
        // Otherwise the next generation would wait forever.
        _branchesToGenerate = 0;
    }

    /// <summary>
    /// Entry point of a generation. It discards all earlier output and then runs the whole pipeline
    /// as a coroutine.
    /// </summary>
    public void GenerateAndDrawTree(List<Vector2> lineDrawingPoints)
    {
        Reset();
        CancelInvoke();
        StartCoroutine(GenerateAndDrawTreeAsync(lineDrawingPoints));
    }

    private IEnumerator GenerateAndDrawTreeAsync(List<Vector2> lineDrawingPoints)
    {
        // Materials must exist before any drawing, because DrawBranchMeshesFromRoot indexes
        // _instancedMats directly.
        CreateMaterials();
        _lineDrawingPoints = lineDrawingPoints;
        // The FMOD TrunkEnd parameter stays 0 while the trunk and offspring grow, and is set to 1
        // once offspring drawing has started.
        var studioMgr = FMODUnity.RuntimeManager.StudioSystem;
        studioMgr.setParameterByName("TrunkEnd", 0);

        // In debug mode one frame passes before generation begins.
        if (MonoSingleton<RedTreeManager>.instance.DebugTreeCreation)
            yield return null;

        #region TrunkBranches

        // Runs before the pieces are built, so the trunk chain starts at the painting floor rather
        // than at the first drawn point.
        ReverseGenerateTrunk();
        BranchPiecesFromPoints(_lineDrawingPoints, _trunkGroundAndLinePieces);
        // The trunk Branch is stored as a child of its own first piece, because
        // DrawBranchMeshesFromRoot draws only a root's ChildBranches.
        var root = _trunkGroundAndLinePieces[0];
        var trunk = new Branch();
        _trunkBranches.Add(trunk);
        trunk.BranchPieces = _trunkGroundAndLinePieces;
        trunk.MinWidth = TrunkGroundAndLineThicknessMinMax.x;
        trunk.MaxWidth = TrunkGroundAndLineThicknessMinMax.y;
        // Piece i is evaluated at i / (Count - 1). With 11 pieces, piece 5 evaluates the curve at
        // 0.5, and the last piece evaluates it at 1, which gives MinWidth.
        for (var i = 0; i < trunk.BranchPieces.Count; i++)
        {
            var x = TrunkThicknessCurve.Evaluate((float) i / (trunk.BranchPieces.Count - 1));
            trunk.BranchPieces[i].Width = Mathf.Lerp(trunk.MaxWidth, trunk.MinWidth, x);
        }

        root.ChildBranches.Add(trunk);
        _trunkGroundAndLine = trunk;

        // Offspring growth runs at the same time as the trunk drawing started next. It uses the
        // same piece list, so offspring roots lie on the drawn trunk, including its extended lower
        // part.
        StartCoroutine(GenerateTrunkOffspring(_trunkGroundAndLinePieces, _bezier.Count)); //start offspring generation

        #endregion

        #region TrunkDrawn

        DrawTrunkGroundAndLine();

        #endregion

        // Builds an FMOD event reference from the GUID string in RedTreeManager and plays it once.
        FMODUnity.EventReference treeGrow = new FMODUnity.EventReference
            {Guid = FMOD.GUID.Parse(MonoSingleton<RedTreeManager>.instance.GrowSFX)};

        FMODUnity.RuntimeManager.PlayOneShot(treeGrow);


        //wait until offspring are done
        yield return new WaitUntil(() => AllTreesAreGenerated() && _branchesToGenerate == 0);

        // Reached only when every offspring Tree has finished growing and the trunk mesh coroutine
        // has finished, since both conditions feed the wait before this line.
        DrawOffspringTrees();


        studioMgr = FMODUnity.RuntimeManager.StudioSystem;
        studioMgr.setParameterByName("TrunkEnd", 1);

        //wait until offspring meshes are done drawing
        yield return new WaitUntil(() => _branchesToGenerate == 0);

        // The counter is already positive when the second wait starts. StartCoroutine runs
        // DrawBranchMeshAnimated synchronously up to its first yield, which is past its increment.
        // Parents also hold their own count while child joints start, so this fires only after
        // nested branches are done as well.
        OnTreeFullyGrown?.Invoke();
        yield return null;
    }

    /// <summary>
    /// Debug-only drawing of the offspring Trees' space colonization state, once per frame.
    /// </summary>
    private void Update()
    {
        if (MonoSingleton<RedTreeManager>.instance.DebugDrawSpaceColonization)
        {
            for (var i = 0; i < _trees.Count; i++)
            {
                _trees[i].DebugDraw();
            }
        }
    }

    /// <summary>
    /// Replaces all instanced materials with fresh copies of TreeMaterial, two plus one per
    /// offspring. Colors are set through sharedMaterial.color, so every branch in a group shares
    /// one copy and the asset itself stays unchanged.
    /// </summary>
    private void CreateMaterials()
    {
        for (var i = 0; i < _instancedMats.Count; i++)
        {
            Destroy(_instancedMats[i]);
        }

        _instancedMats.Clear();

        //new materials
        var trunkMaterial = new Material(TreeMaterial);
        _instancedMats.Add(trunkMaterial);
        var allInOneMat = new Material(TreeMaterial);
        _instancedMats.Add(allInOneMat);


        for (var i = 0; i < NrOfTrunkOffsprings; i++)
        {
            var subMaterial = new Material(TreeMaterial);
            _instancedMats.Add(subMaterial);
        }
    }

    /// <summary>
    /// Builds a parent-linked chain. The first piece gets a null parent and each later piece gets
    /// the one before it. The parameter shadows the field of the same name, so only the argument is
    /// read.
    /// </summary>
    private void BranchPiecesFromPoints(List<Vector2> _lineDrawingPoints, List<BranchPiece> trunkPieces)
    {
        trunkPieces.Clear();
        for (var i = 0; i < _lineDrawingPoints.Count; i++)
        {
            var b = new BranchPiece();
            b.Init(i == 0 ? null : trunkPieces[i - 1], _lineDrawingPoints[i], Vector3.zero, BranchLength, Color.white,
                null);
            trunkPieces.Add(b);
        }
    }


    /// <summary>
    /// Debug path that builds a trunk Branch straight from the drawn points, tapered by
    /// BranchThicknessCurve between the line-drawing thickness limits.
    /// </summary>
    private void GenerateTrunkLine(List<Vector2> _lineDrawingPoints)
    {
        //GenerateTrunkLines
        BranchPiecesFromPoints(_lineDrawingPoints, _trunkLineDrawingPieces);

        BranchPiece root = _trunkLineDrawingPieces[0];
        var trunk = new Branch();
        _trunkBranches.Add(trunk);
        trunk.BranchPieces = _trunkLineDrawingPieces;
        trunk.MinWidth = TrunkLineDrawingThicknessMinMax.x;
        trunk.MaxWidth = TrunkLineDrawingThicknessMinMax.y;
        for (var i = 0; i < trunk.BranchPieces.Count; i++)
        {
            var x = BranchThicknessCurve.Evaluate((float) i / (trunk.BranchPieces.Count - 1));
            trunk.BranchPieces[i].Width = Mathf.Lerp(trunk.MaxWidth, trunk.MinWidth, x);
        }

        root.ChildBranches.Add(trunk);
        _trunkFromLine = trunk;
    }

    /// <summary>
    /// Drawn 0.2 in front of its root in z with materialIndex -2, i.e. material 0. isTrunk is
    /// false, so its first edge follows the first segment instead of being horizontal.
    /// </summary>
    private void DrawTrunkLine()
    {
        BranchPiece root = _trunkLineDrawingPieces[0];
        StartCoroutine(DrawBranchMeshesFromRoot(root, Color.white, root.Pos.z - 0.2f, -2, DeltaGrowTrunk,
            TrunkLineDrawingThicknessCurve, GrowTrunkSegmentStep, false));
    }

    /// <summary>
    /// Builds a Bezier curve from a random ground point to the first drawn point, samples it at
    /// roughly the line's point spacing, and prepends the samples to _lineDrawingPoints.
    /// </summary>
    private void GenerateTrunkGroundAndLine()
    {
        Vector2 firstPoint = _lineDrawingPoints[0];
        Vector3 min = PaintingTreeMinTransform.position;
        Vector3 max = PaintingTreeMaxTransform.position;
        Vector2 dir = _lineDrawingPoints[1] - _lineDrawingPoints[0];
        Vector3 TangentFrom;
        // If the drawing starts below the painting's max y, the curve starts on the painting floor
        // within 1 unit horizontally of the first point, with short tangents. Otherwise it starts
        // at trunk height anywhere between the painting edge and the first point.
        var first = (_lineDrawingPoints[0].y < max.y);
        float yPos = first ? min.y : PaintingTreeTrunkHeight.position.y;
        // A line heading right gets its start to the left. For example, with the first point at x
        // 2 and min.x -5, the low case picks x in [1, 2].
        if (dir.x > 0)
        {
            TangentFrom = new Vector3(
                first ? Random.Range(Mathf.Max(min.x, _lineDrawingPoints[0].x - 1), _lineDrawingPoints[0].x) : Random.Range(min.x, _lineDrawingPoints[0].x),
                yPos,
                0);
        }
        else
        {
            TangentFrom = new Vector3(
                first ? Random.Range(Mathf.Min(_lineDrawingPoints[0].x + 1, max.x), _lineDrawingPoints[0].x) : Random.Range(_lineDrawingPoints[0].x, max.x),
                yPos,
                0);
        }

        float bPSMP = TrunkBezierStartTangentMultiplier;
        if (first)
        {
            bPSMP *= 0.1f;
        }
        float bPEMP = TrunkBezierEndTangentMultiplier;
        if (first)
        {
            bPEMP *= 0.1f;
        }
        
        // The start control point lies above TangentFrom by the vertical gap times the multiplier.
        // A gap of 4 with a multiplier of 0.5 puts it 2 units up.
        Vector3 pStart = TangentFrom + Vector3.up *
            Mathf.Abs(firstPoint.y - min.y) * bPSMP; //align with first point in y
        Vector2 dirN = (_lineDrawingPoints[1] - _lineDrawingPoints[0]).normalized;
        // The end control point lies back along the first drawn segment's direction, so the curve
        // meets the line heading the same way.
        Vector2 pEnd = firstPoint - dirN *
            bPEMP; //align with second point to be tangent as we normally draw them from lowest to highest

        _bezier.Clear();

        Vector3 lastPoint = BezierCurves.Locate(TangentFrom, firstPoint, pStart,
            pEnd, 0);
        float bezierLength = 0;
        // Estimates the curve length as the sum of 29 chords between samples at t = 0, 1/30, ...,
        // 29/30.
        for (var i = 1; i < 30; i++)
        {
            Vector3 thisPoint = BezierCurves.Locate(TangentFrom, firstPoint, pStart,
                pEnd, i / (float) 30);
            bezierLength += Vector3.Distance(lastPoint, thisPoint);
            lastPoint = thisPoint;
        }

        // One point per MinPointDistance of length, rounded up. A length of 4.3 with a spacing of
        // 0.5 gives 9 points at t = i / 8.
        int bezierPieces = Mathf.CeilToInt(bezierLength / MonoSingleton<LineCreator>.instance.MinPointDistance);
        for (var i = 0; i < bezierPieces; i++)
        {
            float t = i / (float) (bezierPieces - 1);
            Vector3 bezierPoint =
                BezierCurves.GetPoint(TangentFrom, firstPoint, pStart, pEnd, t, true, bezierPieces);
            _bezier.Add(bezierPoint);
        }

        // Prepending keeps the list ordered from the ground upward.
        _lineDrawingPoints.InsertRange(0, _bezier);
    }

    /// <summary>
    /// Same start-point choice as GenerateTrunkGroundAndLine, but the curve becomes its own trunk
    /// Branch instead of being merged into the drawn points. The local _bezier shadows the field,
    /// which stays untouched.
    /// </summary>
    private void GenerateTrunkGroundToLine(List<Vector2> lineDrawingPoints)
    {
        Vector2 firstPoint = lineDrawingPoints[0];
        Vector3 min = PaintingTreeMinTransform.position;
        Vector3 max = PaintingTreeMaxTransform.position;
        Vector2 dir = lineDrawingPoints[1] - lineDrawingPoints[0];
        Vector3 TangentFrom;
        var first = (lineDrawingPoints[0].y < max.y);
        float yPos = first ? min.y : PaintingTreeTrunkHeight.position.y;
        if (dir.x > 0)
        {
            TangentFrom = new Vector3(
                first ? Random.Range(Mathf.Max(min.x, lineDrawingPoints[0].x - 1), lineDrawingPoints[0].x) : Random.Range(min.x, lineDrawingPoints[0].x),
                yPos,
                0);
        }
        else
        {
            TangentFrom = new Vector3(
                first ? Random.Range(Mathf.Min(lineDrawingPoints[0].x + 1, max.x), lineDrawingPoints[0].x) : Random.Range(lineDrawingPoints[0].x, max.x),
                yPos,
                0);
        }

        float bPSMP = TrunkBezierStartTangentMultiplier;
        if (first)
        {
            bPSMP *= 0.1f;
        }

        Vector3 pStart = TangentFrom + Vector3.up * Mathf.Abs(firstPoint.y - min.y) * bPSMP; //align with first point in y
        // Mirrors pStart below the first point, so the curve arrives there moving vertically.
        Vector2 pEnd = firstPoint - Vector2.up * Mathf.Abs(firstPoint.y - min.y) * bPSMP; //align with second point to be tangent as we normally draw them from lowest to highest

        // Applied after the control points were computed, so only the end point moves while both
        // controls keep the unshifted gap.
        firstPoint.y += TrunkEndpointYOffset;
        List<Vector2> _bezier = new List<Vector2>();


        Vector3 lastPoint = BezierCurves.Locate(TangentFrom, firstPoint, pStart,
            pEnd, 0);
        float bezierLength = 0;
        for (var i = 1; i < 30; i++)
        {
            Vector3 thisPoint = BezierCurves.Locate(TangentFrom, firstPoint, pStart,
                pEnd, i / (float) 30);
            bezierLength += Vector3.Distance(lastPoint, thisPoint);
            lastPoint = thisPoint;
        }

        int bezierPieces = Mathf.CeilToInt(bezierLength / MonoSingleton<LineCreator>.instance.MinPointDistance);
        for (var i = 0; i < bezierPieces; i++)
        {
            float t = i / (float) (bezierPieces - 1);
            Vector3 bezierPoint =
                BezierCurves.GetPoint(TangentFrom, firstPoint, pStart, pEnd, t, true, bezierPieces);
            _bezier.Add(bezierPoint);
        }

        // Pieces are tapered with BranchThicknessCurve between TrunkGroundToLineThicknessMinMax,
        // and the Branch is hung on its first piece like the main trunk.
        BranchPiecesFromPoints(_bezier, _trunkGroundToLinePieces);
        BranchPiece root = _trunkGroundToLinePieces[0];
        var trunk = new Branch();
        _trunkBranches.Add(trunk);
        trunk.BranchPieces = _trunkGroundToLinePieces;
        trunk.MinWidth = TrunkGroundToLineThicknessMinMax.x;
        trunk.MaxWidth = TrunkGroundToLineThicknessMinMax.y;
        for (var i = 0; i < trunk.BranchPieces.Count; i++)
        {
            var x = BranchThicknessCurve.Evaluate((float) i / (trunk.BranchPieces.Count - 1));
            trunk.BranchPieces[i].Width = Mathf.Lerp(trunk.MaxWidth, trunk.MinWidth, x);
        }

        root.ChildBranches.Add(trunk);
        _trunkGroundToLine = trunk;
    }

    /// <summary>
    /// Uses materialIndex -1, i.e. material 1. isTrunk is true, so the base edge is horizontal and
    /// the trunk sits flat on the ground.
    /// </summary>
    private void DrawTrunkGroundAndLine()
    {
        BranchPiece root = _trunkGroundAndLinePieces[0];
        var clr = Color.white;
        clr.a = 1;
        StartCoroutine(DrawBranchMeshesFromRoot(root, clr, root.Pos.z, -1, DeltaGrowTrunk,
            TrunkThicknessCurve, GrowTrunkSegmentStep, true));
    }

    /// <summary>
    /// Tinted with ColorFalloffCurve at 0, the same tint the first offspring gets.
    /// </summary>
    private void DrawTrunkGroundToLine()
    {
        BranchPiece root = _trunkGroundToLinePieces[0];
        var clr = Color.white;
        clr *= ColorFalloffCurve.Evaluate(0f);
        clr.a = 1;
        StartCoroutine(DrawBranchMeshesFromRoot(root, clr, root.Pos.z, -1, DeltaGrowTrunk,
            TrunkThicknessCurve, GrowTrunkSegmentStep, true));
    }

    /// <summary>
    /// Picks a distinct random trunk point per offspring from a working copy and grows one Tree
    /// there. It waits until each Tree stops growing before starting the next, so growth happens
    /// strictly in sequence.
    /// </summary>
    private IEnumerator GenerateOffspringTrees(List<BranchPiece> trunkPoints, int groundToLinePointsAmount)
    {
        //remove all 
        _trees.Clear();

        var _trunkPointsCopy = new List<BranchPiece>(trunkPoints);

        for (var i = 0; i < NrOfTrunkOffsprings; i++)
        {
            // Once three or fewer candidates remain, the copy is refilled from the full trunk, so
            // points may repeat only after that.
            if (_trunkPointsCopy.Count <= 3)
            {
                _trunkPointsCopy = new List<BranchPiece>(trunkPoints);
            }

            int trunkIdx = 0; //index used to find branchtrunkpoints in the trunk points list
            // For example, fractions (0.2, 0.8) with 50 points give indices 9 and 39. The int
            // Random.Range then picks 9 to 38.
            var localMinSubBranchIndex = Mathf.FloorToInt(MinMaxSubBranchTrunkIndex.x * _trunkPointsCopy.Count - 1);
            var localMaxSubBranchIndex = Mathf.FloorToInt(MinMaxSubBranchTrunkIndex.y * _trunkPointsCopy.Count - 1);

            trunkIdx = UnityEngine.Random.Range(localMinSubBranchIndex, localMaxSubBranchIndex);

            //fetch the point on the trunk where we want our subbranch to be spawned on
            BranchPiece trunkPoint = _trunkPointsCopy[trunkIdx];
            // Removing the chosen point stops later offspring in this round from sharing it.
            _trunkPointsCopy.RemoveAt(trunkIdx);


            // The Tree gets a random leaf count, the trunk point's position pushed back by (i + 1)
            // * PerSubTrunkZOffset, and the trunk point's width. With i 0 and an offset of 1, that
            // is z + 1.
            Tree _trunkOffspring = new Tree(Random.Range(MinNrOfLeaves, MaxNrOfLeaves), 
                trunkPoint.Pos + new Vector3(0, 0, (i + 1) * PerSubTrunkZOffset), trunkPoint.Width);
            _trees.Add(_trunkOffspring);
            StartCoroutine(_trunkOffspring.Grow(false));

            yield return new WaitWhile(() => _trunkOffspring.isGrowing);
        }

        _trunkPointsCopy.Clear();
    }

    /// <summary>
    /// For each grown Tree, groups its pieces into Branches and starts drawing them. Tints are
    /// spread along ColorFalloffCurve, so three offspring evaluate it at 0, 0.5 and 1.
    /// </summary>
    private void DrawOffspringTrees()
    {
        //go through all trunk offsprings, fetch its leaves,connect it with little branches!
        for (var i = 0; i < _trees.Count; i++)
        {
            float colorEvalOffset = 0;
            if (NrOfTrunkOffsprings == 1)
            {
                colorEvalOffset = 0; //increase the divident to fetch a color where the curve is flat.
            }
            else
            {
                colorEvalOffset = i / (float) (NrOfTrunkOffsprings - 1);
            }

            var clr = Color.white;
            clr *= ColorFalloffCurve.Evaluate(colorEvalOffset);
            clr.a = 1;
            var _trunkOffspring = _trees[i];

            // The offspring's root branch starts thinner than the trunk point it sits on, scaled
            // by SubTrunkAreaMultiplier.
            float maxThickness = _trunkOffspring.StartWidth * SubTrunkAreaMultiplier;
            // In debug mode, old joint links and Handled flags are cleared so CreateBranchData can
            // rebuild the grouping from scratch.
            if (MonoSingleton<RedTreeManager>.instance.DebugTreeCreation)
            {
                for (var j = 0; j < _trunkOffspring.branchPieces.Count; j++)
                {
                    var piece = _trunkOffspring.branchPieces[j];
                    // clear previous parent-child relations to make this generation non-deterministic
                    piece.ChildBranches.Clear();
                    piece.Handled = false;
                    piece.isBranchJoint = false;
                }
            }

            // Returns null when no chain long enough reached the parentless piece.
            _offspringRoot = CreateBranchData(_trunkOffspring.branchPieces, i, maxThickness);
            if (_offspringRoot == null)
            {
                Debug.LogError("No root for offspring????");
            }
            else
            {
                // Offspring i draws with materialIndex i, which selects material i + 2.
                DrawTrunkOffspring(_offspringRoot, AnimateBranchGrowing, clr, i, DeltaGrowBranches);
            }
        }
    }


    /// <summary>
    /// Caches the trunk points for the debug buttons and starts generation. This wrapper finishes
    /// after one frame; completion is tracked by AllTreesAreGenerated instead.
    /// </summary>
    private IEnumerator GenerateTrunkOffspring(List<BranchPiece> trunkPoints, int groundToLinePointsAmount)
    {
        _trunkPointsForOffspringGeneration = trunkPoints;
        StartCoroutine(GenerateOffspringTrees(trunkPoints, groundToLinePointsAmount));
        yield return null;
    }

    /// <summary>
    /// With zero offspring this is true at once. Otherwise it stays false until all Trees have been
    /// added and none is still growing, because Trees are added one at a time.
    /// </summary>
    private bool AllTreesAreGenerated()
    {
        if (NrOfTrunkOffsprings == 0) return true;
        if (_trees.Count != NrOfTrunkOffsprings) return false;
        for (var i = 0; i < _trees.Count; i++)
        {
            if (_trees[i].isGrowing)
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Walks the pieces from last to first. Each unhandled piece starts a chain that climbs Parent
    /// links until it reaches null or an already handled piece. Insert(0) leaves the chain ordered
    /// from base to tip. Example with parents B→A, C→B, D→C, E→B and the list [A,B,C,D,E]: E yields
    /// [A,B,E], rooted at A. D yields [C,D], stops at B and becomes [B,C,D] with B as a joint.
    /// </summary>
    private BranchPiece CreateBranchData(List<BranchPiece> branchPieces, int trunkOffspringIndex, float maxWidthRoot)
    {
        BranchPiece offspringRoot = null;
        var nrOfBranches = 0;

        _treeBranches.Clear();
        for (int i = branchPieces.Count - 1; i >= 0; i--)
        {
            var piece = branchPieces[i];
            if (!piece.Handled)
            {
                Branch hBranch = new Branch();
                _treeBranches.Add(hBranch);
                // Each chain gets a random hue between 0.4 and 0.6 at full saturation and value.
                Color color = UnityEngine.Random.ColorHSV(0.4f, 0.6f, 1, 1, 1, 1);
                BranchPiece localRoot = null;
                while (piece != null && !piece.Handled)
                {
                    piece.SetBranchColor(color);
                    piece.Handled = true;
                    hBranch.BranchPieces.Insert(0, piece);
                    // Set only when the parentless piece is itself part of this chain.
                    if (piece.Parent == null)
                    {
                        localRoot = piece;
                    }

                    piece = piece.Parent;
                }

                // Short chains keep their Handled flags, so later chains stop at them and treat
                // them as joints, even though they are never attached.
                if (hBranch.BranchPieces.Count >= MinAmountOfBranchPieces)
                {
                    //beginning of new fractal branch, parent piece with us in list
                    if (piece != null)
                    {
                        hBranch.BranchPieces.Insert(0, piece);
                        piece.isBranchJoint = true;
                        piece.ChildBranches.Add(hBranch);
                    }
                    //hit root without a parent, thus this is the beginning of a new branch
                    else if (localRoot != null)
                    {
                        offspringRoot = localRoot;
                        offspringRoot.isBranchJoint = true;
                        offspringRoot.ChildBranches.Add(hBranch);
                    }

                    // A one-piece branch stays attached but skips the taper, whose divisor Count -
                    // 1 would be zero, and is not counted.
                    if (hBranch.BranchPieces.Count == 1)
                    {
                        continue;
                    }

                    float constMaxWidth = 0;
                    if (piece == null)
                    {
                        constMaxWidth = maxWidthRoot;
                    }
                    else
                    {
                        constMaxWidth = piece.Width * SubTrunkAreaMultiplier2;
                    }

                    hBranch.MaxWidth = constMaxWidth;
                    hBranch.MinWidth = MinimumBranchThickness;

                    // Index 0 is the joint piece for child branches, so its Width is overwritten
                    // here too. For example, with max 0.8 and min 0.1, the last piece evaluates
                    // the curve at 1 and gets 0.1.
                    for (var j = 0; j < hBranch.BranchPieces.Count; j++)
                    {
                        var x = BranchThicknessCurve.Evaluate((float) j / (hBranch.BranchPieces.Count - 1));
                        hBranch.BranchPieces[j].Width = Mathf.Lerp(hBranch.MaxWidth, hBranch.MinWidth, x);
                    }

                    nrOfBranches++;
                }
            }
        }

        return offspringRoot;
    }


    /// <summary>
    /// Copies four settings from auction data. They take effect on the next generation, and a new
    /// NrOfTrunkOffsprings also changes how many materials CreateMaterials makes.
    /// </summary>
    internal void SetTreeCreatorParameters(TreeAuctionDetails data)
    {
        NrOfTrunkOffsprings = data.NrOfTrunkOffsprings;
        OffspringVisibleBranchesPercentage = data.OffspringVisibleBranchesPercentage;
        LeafOrigin = data.LeafOrigin;
        LeafEllipsRadius = data.LeafRadius;
    }

    private void DrawTrunkOffspring(BranchPiece root, bool isAnimated, Color color, int materialIndex, float deltaGrow)
    {
        if (root == null)
        {
            Debug.LogError("[DRAWTRUNKOFFSPRING] Has no root???");
        }

        // The children are layered from the root piece's z, so each offspring inherits its
        // per-offspring z push.
        float parentZIndex = root.Pos.z;

        StartCoroutine(DrawBranchMeshesFromRoot(root, color, parentZIndex, materialIndex, deltaGrow,
            BranchThicknessCurve, GrowOffspringSegmentStep, true));
    }

    /// <summary>
    /// For each child Branch of the root, creates a GameObject under Branches on the "Tree" layer,
    /// assigns the material and starts its mesh coroutine. This coroutine yields once after
    /// starting them, so a caller that yields on it resumes after one frame, not after the children
    /// finish.
    /// </summary>
    public IEnumerator DrawBranchMeshesFromRoot(BranchPiece root, Color color, float parentZ, int materialIndex,
        float deltaGrow, AnimationCurve branchCurve, int growSegmentStep, bool isTrunk)
    {
        for (var j = 0; j < root.ChildBranches.Count; j++)
        {
            var hBranch = root.ChildBranches[j];
            GameObject branchGO = new GameObject("Branch");
            branchGO.transform.SetParent(Branches.transform);
            branchGO.layer = LayerMask.NameToLayer("Tree");

            // Only z is set, because vertices are written in the pieces' x/y world coordinates.
            // With x and y at zero, the mesh lands exactly on the pieces.
            branchGO.transform.position = Vector3.forward * (parentZ + (j + 1) * PerBranchZOffset);
            _treeGOs.Add(branchGO);

            // A freshly created GameObject carries only a Transform, so the renderer is added
            // here.
            _treeMeshRenderer = branchGO.GetComponent<MeshRenderer>();
            if (_treeMeshRenderer == null)
            {
                _treeMeshRenderer = branchGO.AddComponent<MeshRenderer>();
            }

            _treeMeshRenderer.sharedMaterial = _instancedMats[materialIndex + 2];

            StartCoroutine(DrawBranchMeshAnimated(null, branchGO, hBranch.BranchPieces, isTrunk, false, color,
                materialIndex, deltaGrow, hBranch.MinWidth, hBranch.MaxWidth, branchCurve, growSegmentStep));
        }

        yield return null;
    }

    /// <summary>
    /// Traces the outline of a quad-strip branch mesh. It goes from vertex 0 up the side holding
    /// each segment's vertex 3, across to the last drawn segment's vertex 2, and back down via each
    /// vertex 1. A segmentNumber of -1 uses the whole mesh; otherwise only the first segmentNumber
    /// + 1 segments are used.
    /// </summary>
    public VectorLine GenerateLines(VectorLine line, Mesh TreeToGenerateLinesFor, int segmentNumber = -1)
    {
        var mesh = TreeToGenerateLinesFor;

        LinePoints.Clear();
        Vector3[] vertices = mesh.vertices;

        LinePoints.Add(vertices[0]);

        // Relies on DrawBranchMeshAnimated's layout of four vertices per segment, where 0 and 3
        // lie on one side and 1 and 2 on the other.
        int endIdx = segmentNumber == -1 ? vertices.Length : (segmentNumber + 1) * 4; //4 vertices per segment
        for (int i = 0; i < endIdx; i += 4)
        {
            var v = vertices[i + 3];
            LinePoints.Add(v);
        }

        vertices = mesh.vertices;
        LinePoints.Add(vertices[endIdx - 2]);

        for (int i = endIdx - 4; i >= 0; i -= 4)
        {
            var v = vertices[i + 1];
            LinePoints.Add(v);
        }

        var pointsArr = LinePoints.ToArray();
        line.Resize(pointsArr);
        var widths = new float[LinePoints.Count - 1];
        // Widths form a clamped random walk. With range (0.1, 0.3) and offset (-0.05, 0.05),
        // consecutive widths differ by at most 0.05 and never leave [0.1, 0.3].
        float width = UnityEngine.Random.Range(LineWidthRange.x, LineWidthRange.y);
        for (int i = 0; i < LinePoints.Count - 1; i++)
        {
            widths[i] = width;
            width += UnityEngine.Random.Range(LineWidthOffset.x, LineWidthOffset.y);
            width = Mathf.Clamp(width, LineWidthRange.x, LineWidthRange.y);
        }

        line.SetWidths(widths);
        line.joins = Joins.None;

        line.SetTextureScale(EdgeLineScaleTextureScale);
        line.Draw3D();
        return line;
    }

    /// <summary>
    /// Compares against the half-extents of Camera.main's orthographic view (orthographicSize is
    /// half the height) around the world origin. The camera's position is not used, and points on
    /// the edge count as outside.
    /// </summary>
    private bool IsWithinScreen(Vector2 Point)
    {
        var cam = Camera.main;
        float camAspect = cam.aspect;
        float camOrtoSize = cam.orthographicSize;
        float camOrtoWidth = camOrtoSize * camAspect;

        if (Point.x > -camOrtoWidth && Point.x < camOrtoWidth &&
            Point.y < camOrtoSize && Point.y > -camOrtoSize)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Grows a quad-strip mesh along the pieces, one quad per consecutive pair. It starts with 2
    /// segments and adds growSegmentStep segments after every deltaGrow seconds until all are
    /// shown. Widths are re-tapered over the visible length each step, and child branches are
    /// spawned at joints as growth reaches them.
    /// </summary>
    public IEnumerator DrawBranchMeshAnimated(VectorLine line, GameObject branchGO, List<BranchPiece> _branchPieces,
        bool isTrunk, bool createPhysics, Color color, int trunkOffspringIndex, float deltaGrow, float minThickness,
        float maxThickness, AnimationCurve branchCurve, int growSegmentStep)
    {
        _branchesToGenerate++;

        _treeMeshFilter = branchGO.GetComponent<MeshFilter>();
        if (_treeMeshFilter == null)
        {
            _treeMeshFilter = branchGO.AddComponent<MeshFilter>();
        }

        _treeMeshRenderer = branchGO.GetComponent<MeshRenderer>();
        // This sets the color on the group's shared instanced material, so the last branch of a
        // group to start decides the color for all of its branches.
        _treeMeshRenderer.sharedMaterial.color = color;
        branchGO.SetActive(true);
        Mesh mesh = new Mesh();
        _treeMeshFilter.mesh = mesh;

        if (_branchPieces == null)
        {
            Debug.LogError("No points in active line?");
            yield return null;
        }

        // For example, 10 pieces give 9 quads, 36 vertices and 54 triangle indices. Unwritten
        // triangle entries stay 0, so the part not yet grown collapses into zero-area triangles.
        int nrOfQuadSegments = _branchPieces.Count - 1;
        var vertices = new Vector3[4 * nrOfQuadSegments];
        var normals = new Vector3[4 * nrOfQuadSegments];
        var uv = new Vector2[4 * nrOfQuadSegments];
        var tri = new int[6 * nrOfQuadSegments];

        //only meshing
        Vector2 bottomDir = Vector2.zero;
        Vector2 topDir = Vector2.zero;
        float w1 = 0;
        float w2 = 0;

        // A branch with fewer than two segments never enters the loop, and its mesh stays empty.
        int nrOfSegmentsToDraw = 2;

        while (nrOfSegmentsToDraw <= nrOfQuadSegments)
        {
            // The taper is stretched over the visible part only, so the current tip always gets
            // minThickness. With 4 segments shown, pieces 0 to 4 evaluate the curve at 0, 0.25,
            // 0.5, 0.75 and 1.
            for (var i = 0; i < nrOfSegmentsToDraw + 1; i++)
            {
                BranchPiece piece = _branchPieces[i];
                float evalAt = branchCurve.Evaluate(i / (float) nrOfSegmentsToDraw);
                piece.Width = Mathf.Lerp(maxThickness, minThickness, evalAt);
            }

            for (var i = 0; i < nrOfSegmentsToDraw; i++)
            {
                Vector2 p1 = _branchPieces[i].Pos;
                Vector2 p2 = _branchPieces[i + 1].Pos;
                // The end test uses the full segment count, so a partly grown tip already bends
                // toward the next piece that is not yet drawn.
                Vector2 p3 = i < nrOfQuadSegments - 1 ? _branchPieces[i + 2].Pos : Vector3.zero;

                if (i == 0)
                {
                    // The trunk base is cut horizontally, because the perpendicular of up is
                    // horizontal. Other branches start square to their first segment.
                    if (isTrunk)
                    {
                        bottomDir = Vector2.up;
                    }
                    else
                    {
                        bottomDir = p2 - p1;
                        bottomDir.Normalize();
                    }

                    if (i == nrOfQuadSegments - 1)
                    {
                        topDir = (p2 - p1).normalized;
                    }
                    else
                    {
                        topDir = (p3 - p2).normalized + bottomDir;
                    }

                    bottomDir = Vector2.Perpendicular(bottomDir);
                }
                else if (i != nrOfQuadSegments - 1)
                {
                    bottomDir = topDir;
                    topDir = (p3 - p2).normalized + (p2 - p1).normalized;
                }
                else
                {
                    bottomDir = topDir;
                    topDir = (p2 - p1).normalized;
                }

                topDir.Normalize();
                // Vector2.Perpendicular rotates the direction 90 degrees counter-clockwise to give
                // the edge across the branch.
                topDir = Vector2.Perpendicular(topDir);

                w1 = _branchPieces[i].Width;
                w2 = _branchPieces[i + 1].Width;
                // The texture is inset by width. A piece as wide as the trunk maximum spans u 0 to
                // 1, and one half as wide spans 0.25 to 0.75.
                float uvInsetBottom = (1 - w1 / TrunkGroundAndLineThicknessMinMax.y) * 0.5f;
                float uvInsetTop = (1 - w2 / TrunkGroundAndLineThicknessMinMax.y) * 0.5f;

                int vertIdx = i * 4;
                float halfW1 = w1 * 0.5f;
                float halfW2 = w2 * 0.5f;
                vertices[vertIdx] = halfW1 * bottomDir + p1;
                vertices[vertIdx + 1] = -halfW1 * bottomDir + p1;
                vertices[vertIdx + 2] = -halfW2 * topDir + p2;
                vertices[vertIdx + 3] = halfW2 * topDir + p2;

                int triIdx = i * 6;
                // Two triangles per quad, (0,3,1) and (3,2,1), which share the diagonal between
                // vertices 1 and 3.
                tri[triIdx] = vertIdx;
                tri[triIdx + 1] = vertIdx + 3;
                tri[triIdx + 2] = vertIdx + 1;
                tri[triIdx + 3] = vertIdx + 3;
                tri[triIdx + 4] = vertIdx + 2;
                tri[triIdx + 5] = vertIdx + 1;

                normals[vertIdx] = -Vector3.forward;
                normals[vertIdx + 1] = -Vector3.forward;
                normals[vertIdx + 2] = -Vector3.forward;
                normals[vertIdx + 3] = -Vector3.forward;

                float pointDistance = MonoSingleton<LineCreator>.instance.MinPointDistance;
                // The v coordinate advances by MinPointDistance per segment index, so the texture
                // runs along the branch by piece count rather than by measured length.
                uv[vertIdx] = new Vector2(uvInsetBottom, i * pointDistance);
                uv[vertIdx + 1] = new Vector2(1 - uvInsetBottom, i * pointDistance);
                uv[vertIdx + 2] = new Vector2(1 - uvInsetTop, (i + 1) * pointDistance);
                uv[vertIdx + 3] = new Vector2(uvInsetTop, (i + 1) * pointDistance);
            }

            // Vertices are assigned before triangles, because Unity rejects triangle indices that
            // point past the current vertex array.
            mesh.vertices = vertices;
            mesh.triangles = tri;
            mesh.normals = normals;
            mesh.uv = uv;
            mesh.RecalculateNormals();
            mesh.RecalculateBounds();

            // With a step of 3 and 30 segments, the drawn counts are 2, 5, 8, …, 29 and then 30.
            // That is 11 passes, so the branch grows for roughly 11 * deltaGrow seconds.
            yield return new WaitForSeconds(deltaGrow);

            //done with all segments, let calculation of parent happen
            if (nrOfSegmentsToDraw == nrOfQuadSegments)
            {
                var idx = nrOfSegmentsToDraw - 1;
                // Index 0 is skipped because it is the joint this branch hangs from. Its children
                // are already being drawn by the caller, and spawning them again here would
                // recurse.
                if (_branchPieces[idx].isBranchJoint && idx != 0)
                {
                    // This waits only for DrawBranchMeshesFromRoot, which returns after one frame,
                    // so the child keeps growing alongside its parent.
                    yield return StartCoroutine(DrawBranchMeshesFromRoot(_branchPieces[idx], color,
                        branchGO.transform.position.z, trunkOffspringIndex, deltaGrow, branchCurve,
                        growSegmentStep, false));
                }

                break;
            }

            // Checks pieces just at and ahead of the grown tip for joints, so children start
            // sprouting as the parent reaches them.
            for (int m = 0; m < growSegmentStep; m++)
            {
                int newIdx = nrOfSegmentsToDraw + m - 1;
                newIdx = Mathf.Clamp(newIdx, 0, _branchPieces.Count - 1);
                if (_branchPieces[newIdx].isBranchJoint && newIdx != 0)
                {
                    yield return StartCoroutine
                        (DrawBranchMeshesFromRoot(_branchPieces[newIdx], color, branchGO.transform.position.z,
                            trunkOffspringIndex, deltaGrow, branchCurve, growSegmentStep, false));
                }
            }


            // Clamping makes the final pass draw exactly all segments and triggers the completion
            // branch above.
            nrOfSegmentsToDraw += growSegmentStep;
            if (nrOfSegmentsToDraw > nrOfQuadSegments)
            {
                nrOfSegmentsToDraw = nrOfQuadSegments;
            }
            
        }
        
        // The collider is built only from the finished mesh.
        if(createPhysics)
            GeneratePhysics(branchGO);

        _branchesToGenerate--;
    }

    /// <summary>
    /// Converts degrees to a unit vector: 0 gives (1, 0) and 90 gives (0, 1).
    /// </summary>
    public Vector2 Vector2FromAngle(float a)
    {
        a *= Mathf.Deg2Rad;
        return new Vector2(Mathf.Cos(a), Mathf.Sin(a));
    }

    /// <summary>
    /// Builds a PolygonCollider2D from the mesh's boundary. Edges used by exactly one triangle are
    /// kept, then followed from vertex to vertex into closed paths.
    /// </summary>
    private void GeneratePhysics(GameObject objectWithMesh)
    {
        //No need for dupe PolygonColliders or lacking MeshFilters
        if (objectWithMesh.GetComponent<PolygonCollider2D>() ||
            objectWithMesh.GetComponent<MeshFilter>() == null)
            return;

        var triangleIndices = objectWithMesh.GetComponent<MeshFilter>().mesh.triangles;
        var points = objectWithMesh.GetComponent<MeshFilter>().mesh.vertices;

        var uniqueEdges = new Dictionary<string, KeyValuePair<int, int>>();

        //Find out which edges are _not_ shared by two triangles (at the edge of the mesh)
        for (var i = 0; i < triangleIndices.Length; i += 3)
        {
            for (var j = 0; j < 3; j++)
            {
                var vertexIndexA = triangleIndices[i + j];
                // Operator precedence evaluates 2 % 3 first, so the test is (j + 1) % 3 > i + 2,
                // which never holds. The index is therefore always i + (j + 1) % 3, the next
                // corner of the same triangle.
                var vertexIndexB = triangleIndices[i + ((j + 1) % 3 > i + 2 % 3 ? i : (j + 1) % 3)];

                // The key orders both indices, so a-b and b-a match. A second occurrence removes
                // the edge; for example, "1:3" from triangles (0,3,1) and (3,2,1) cancels out as
                // an interior edge.
                var uniqueEdge =
                    (Mathf.Min(vertexIndexA, vertexIndexB).ToString()) + ":" +
                    (Mathf.Max(vertexIndexA, vertexIndexB));

                if (uniqueEdges.ContainsKey(uniqueEdge))
                {
                    uniqueEdges.Remove(uniqueEdge);
                }
                else
                {
                    uniqueEdges.Add(uniqueEdge,
                        new KeyValuePair<int, int>(vertexIndexA, vertexIndexB));
                }
            }
        }

        //Re/create the container shape and add a collider
        var startingVerts = new Dictionary<int, int>();
        // Maps each boundary edge's start vertex to its end vertex, keeping the first edge found
        // per start. For one quad the result is 0→3, 3→2, 2→1, 1→0.
        foreach (var edge in uniqueEdges.Values)
        {
            if (!startingVerts.ContainsKey(edge.Key))
                startingVerts.Add(edge.Key, edge.Value);
        }

        var polyCollider = objectWithMesh.AddComponent<PolygonCollider2D>();
        polyCollider.pathCount = 0;

        // Create the polygon(s) from the unique edges
        var startVert = 0;
        var nextIndex = startVert;
        var highestIndex = nextIndex;
        var currentPath = new List<Vector2>();

        //Continuing to loop until there are no unique edges
        while (true)
        {
            // Branch quads share no vertices, so each quad closes its own loop, e.g. 0→3→2→1→0.
            // The next path starts at one past the highest index seen, here 4.
            currentPath.Add(points[nextIndex]);

            //Mark nextIndex as processed and find next index
            nextIndex = startingVerts[nextIndex];

            if (nextIndex > highestIndex)
                highestIndex = nextIndex;

            if (nextIndex == startVert)
            {
                //Trunk finished, create the poly-shape
                polyCollider.pathCount++;
                polyCollider.SetPath(polyCollider.pathCount - 1, currentPath.ToArray());
                currentPath.Clear();

                //nextIndex has already been used when it equals startVert, meaning there is no unhandled edge left
                if (!startingVerts.ContainsKey(highestIndex + 1)) break;

                //Continue with next trunk start trying the first unhandled start (currentIndex + 1)
                startVert = highestIndex + 1;
                nextIndex = startVert;
            }
        }
    }
    
    #region DESIGN_METHODS

    /// <summary>
    /// Debug buttons that rebuild the trunk variants, offspring growth or offspring meshes
    /// separately. They are shown only in debug mode while the game is in its tree-growing state,
    /// and materials are recreated if their count no longer matches the offspring count.
    /// </summary>
    private void OnGUI()
    {
        if (MonoSingleton<RedTreeManager>.instance.DebugTreeCreation
            && MonoSingleton<RedTreeManager>.instance.GetState() == RedTreeManager.GameState.TreeGrowing)
        {
            GUILayout.BeginVertical();
            if (GUILayout.Button("Trunk"))
            {
                if (_instancedMats.Count != (2 + NrOfTrunkOffsprings))
                {
                    CreateMaterials();
                }

                _treeGOs.DestroyGameObjectsAndClear();
                GenerateTrunkGroundToLine(_lineDrawingPoints);
                DrawTrunkGroundToLine();

                GenerateTrunkLine(_lineDrawingPoints);
                DrawTrunkLine();
            }

            if (GUILayout.Button("Offspring Gen"))
            {
                if (_instancedMats.Count != (2 + NrOfTrunkOffsprings))
                {
                    CreateMaterials();
                }

                if (_treeGOs.Count == 0)
                {
                    GenerateTrunkGroundToLine(_lineDrawingPoints);
                    DrawTrunkGroundToLine();

                    GenerateTrunkLine(_lineDrawingPoints);
                    DrawTrunkLine();
                }

                // Keeps the first two GameObjects, which hold the two trunk meshes when the Trunk
                // step ran on an empty list, and destroys everything after them.
                while (_treeGOs.Count > 2)
                {
                    Destroy(_treeGOs[_treeGOs.Count - 1]);
                    _treeGOs.RemoveAt(_treeGOs.Count - 1);
                }

                // Candidate points are the ground-to-line pieces followed by the drawn-line
                // pieces.
                _trunkPointsForOffspringGeneration =
                    new List<BranchPiece>(_trunkGroundToLine.BranchPieces);
                _trunkPointsForOffspringGeneration.AddRange(_trunkFromLine.BranchPieces);

                StartCoroutine(GenerateOffspringTrees(_trunkPointsForOffspringGeneration,
                    _trunkGroundToLine.BranchPieces.Count));
            }

            if (GUILayout.Button("Offspring Mesh"))
            {
                if (_instancedMats.Count != (2 + NrOfTrunkOffsprings))
                {
                    CreateMaterials();
                }

                while (_treeGOs.Count > 2)
                {
                    Destroy(_treeGOs[_treeGOs.Count - 1]);
                    _treeGOs.RemoveAt(_treeGOs.Count - 1);
                }

                // Clearing Handled lets CreateBranchData group the pieces again.
                foreach (var t in _trees)
                {
                    for (var j = 0; j < t.branchPieces.Count; j++)
                    {
                        t.branchPieces[j].Handled = false;
                    }
                }

                DrawOffspringTrees();
            }

            GUILayout.EndVertical();
        }
    }
    #endregion
    
    /// <summary>
    /// Prepends points one MinPointDistance apart, each in a random direction between -x and -y
    /// degrees of StartTrunkMinMaxAngle, until a point is at or below the painting's min y. For
    /// example, 80 and 100 give directions within 10 degrees of straight down. A drawing that
    /// already starts there gets nothing added.
    /// </summary>
    private void ReverseGenerateTrunk()
    {
        Vector2 firstPoint = _lineDrawingPoints[0];
        while (firstPoint.y > MonoSingleton<RedTreeManager>.instance.PaintingMinTransform.position.y)
        {
            float randomAngle =
                Mathf.Deg2Rad * Random.Range(-MonoSingleton<RedTreeManager>.instance.StartTrunkMinMaxAngle.x,
                    -MonoSingleton<RedTreeManager>.instance.StartTrunkMinMaxAngle.y);
            var dir = new Vector2(Mathf.Cos(randomAngle), Mathf.Sin(randomAngle));
            firstPoint += dir * MonoSingleton<LineCreator>.instance.MinPointDistance;
            // Inserting at index 0 keeps the list ordered from bottom to top, with the newest
            // point lowest.
            _lineDrawingPoints.Insert(0, firstPoint);
        }
    }
}
