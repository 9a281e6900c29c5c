/*
 * Builds and animates the Unity objects that show one painting: a coloured mesh per model plane, a
 * line renderer per model line, 3D move buttons, and a single filler plane used for colour-change
 * sweeps. SetController must come first, because rebuilding and line creation read the
 * controller's PaintingModel. InitView then resets the transform, rebuilds planes and lines, and
 * applies the mirror, diamond and counter-composition orientation. Model positions are shifted by
 * half the world size into view-local space. When a scale dummy is set, planes and lines are moved
 * under it. Plane GameObjects keep the model's plane order, and the neighbour and fill animations
 * rely on that order when they index Planes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Cinemachine;
using CompRGB;
using CompositionRedBlueYellow;
using DelaunatorSharp.Unity.Extensions;
using DG.Tweening;
using FMODUnity;
using BrilaNex.Core;
using BrilaNex.Core.Singleton;
using WelneRia.Swizzle;
using UnityAtoms.BaseAtoms;
using UnityEngine;
using Vector2 = UnityEngine.Vector2;

public class CompRGBPaintingView : MonoBehaviour
{
    [SerializeField] private CompRGBPaintingBackground _background;

    /// <summary>
    /// Optional parent for planes and lines, which are moved under it keeping their world pose; its
    /// DOTweenAnimation is restarted on every button click.
    /// </summary>
    [SerializeField] private Transform _scaleDummy;

    private List<GameObject> _button3Ds;
    private List<LineRenderer> _lines;
    private List<GameObject> _planes;

    /// <summary>
    /// One material per entry of the visual settings' GameColors, in the same order, so a plane's
    /// MaterialIndex is a colour index; planes with the same index share one instance.
    /// </summary>
    private List<Material> _planeMaterials;

    private CompRGBPaintingController _controller;
    public List<LineRenderer> Lines => _lines;
    public List<GameObject> Planes => _planes;
    public CompRGBPaintingController Controller => _controller;
    public Material LinePreviewMaterial => _linePreviewMaterial;

    public float LineThicknessWorldSpace => _visualSetupData.LineThicknessWorldSpace;
    
    [SerializeField] private Material _lineMaterial;
    [SerializeField] private Material _lineMaterialHideLineMode;
    [SerializeField] private Material _linePreviewMaterial;
    [SerializeField] private CompRGBVisualSetupData _visualSetupData;

    /// <summary>
    /// Single reusable object that shows the colour-fill sweep; it has no parent, sits at the world
    /// origin in x and y, and is given meshes that are already in world space.
    /// </summary>
    private GameObject _fillerPlane;
    private MeshFilter _fillerPlaneMesh;
    private MeshRenderer _fillerPlaneMeshRenderer;
    /// <summary>
    /// Tween of the current fill sweep, kept so that a new sweep can complete an unfinished one
    /// first.
    /// </summary>
    private Tween _fillerTween;
    
    [SerializeField] private string _clickPaintingEventName;
    
    [SerializeField] private CompRGBGameSettings _gameSettings;
    [SerializeField] private CompRGBVisualSettings _visualSettings;


    private void Awake()
    {
        _button3Ds = new List<GameObject>();
        _lines = new List<LineRenderer>();
        _planes = new List<GameObject>();

        _fillerPlane = new GameObject("FillerPlane");
        _fillerPlane.layer = LayerMask.NameToLayer("PlayField");
        _fillerPlaneMesh = _fillerPlane.AddComponent<MeshFilter>();
        _fillerPlaneMeshRenderer = _fillerPlane.AddComponent<MeshRenderer>();
        // A material instance, so the colour, hatching and _Radius set during sweeps change only
        // the filler and not the shared asset.
        _fillerPlaneMeshRenderer.material = new Material(_visualSettings.FillerMaterial);
        _fillerPlane.transform.position = new Vector3(0, 0, _visualSetupData.FillerPlaneZPos);

        _planeMaterials = new List<Material>();

        CreatePlaneMaterials();
    }

    private void CreatePlaneMaterials()
    {
        _planeMaterials.Clear();
        foreach (var colorSo in _visualSettings.GameColors)
        {
            var newMaterial = new Material(_visualSettings.PlaneMaterial)
            {
                color = colorSo.Value
            };
            _planeMaterials.Add(newMaterial);
            // Hatching is chosen from the global colour-blind setting at creation time;
            // OnColorBlindModeEnabledChanged rebuilds the list when that setting changes.
            SetColorBlindShaderVars(colorSo, newMaterial, SingletonScriptableObject<GlobalGameSettings>.Instance.ColorBlindModeEnabled.Value);
        }
    }

    /// <summary>
    /// Chooses hatching by the colour asset's name: the three named colours each get hatching with
    /// their own angle and mirror values, while any other colour, or a disabled mode, turns
    /// hatching and mirror hatching off; _Angle keeps its previous value when hatching is off.
    /// </summary>
    public static void SetColorBlindShaderVars(ColorVariable colorSo, Material newMaterial, bool colorBlindModeEnabled)
    {
        if (colorBlindModeEnabled)
        {
            if (colorSo.name == "Color_Blue")
            {
                newMaterial.SetFloat("_Angle", 1f);
                newMaterial.SetFloat("_EnableHatch", 1f);
                newMaterial.SetFloat("_EnableMirrorHatch", 0f);
                return;
            }

            if (colorSo.name == "Color_Red")
            {
                newMaterial.SetFloat("_Angle", 1f);
                newMaterial.SetFloat("_EnableHatch", 1f);
                newMaterial.SetFloat("_EnableMirrorHatch", 1f);
                return;
            }

            if (colorSo.name == "Color_Yellow")
            {
                newMaterial.SetFloat("_Angle", -1f);
                newMaterial.SetFloat("_EnableHatch", 1f);
                newMaterial.SetFloat("_EnableMirrorHatch", 0f);
                return;
            }

            newMaterial.SetFloat("_EnableHatch", 0f);
            newMaterial.SetFloat("_EnableMirrorHatch", 0f);
        }
        else
        {
            newMaterial.SetFloat("_EnableHatch", 0f);
            newMaterial.SetFloat("_EnableMirrorHatch", 0f);
        }
    }


    /// <summary>
    /// Destroys the buttons, planes and lines; the filler plane and the plane materials remain for
    /// reuse.
    /// </summary>
    public void Clear()
    {
        _button3Ds.DestroyGameObjectsAndClear();
        _planes.DestroyGameObjectsAndClear();
        _lines.DestroyGameObjectsAndClear();
    }


    public void SetController(CompRGBPaintingController controller)
    {
        _controller = controller;
    }

    public void DrawButtons(CompRGBPaintingController controllerData)
    {
        // Buttons still on screen are destroyed before the new set is built, so only one set
        // exists at a time.
        _button3Ds.DestroyGameObjectsAndClear();
        CreateExecuteMoveButtons(controllerData);

    }


    /// <summary>
    /// Creates a two-point line in view-local space at depth LinePosZ; because useWorldSpace is
    /// off, the points follow the view's mirroring, rotation and scale. It reads the controller's
    /// model, so SetController must have run first.
    /// </summary>
    public LineRenderer CreateStraightLine(Vector3 start, Vector3 end)
    {
        var lineGO = new GameObject("Line");
        var lr = lineGO.AddComponent<LineRenderer>();

        var hideLines = _controller.PaintingModel.HideLines;
        lr.material = new Material(hideLines ? _lineMaterialHideLineMode : _lineMaterial);

        var lineThickness = _visualSetupData.LineThicknessWorldSpace;
        if (_controller.PaintingModel.IsCounterComposition)
        {
            lineThickness *= Mathf.Sqrt(2);
        }

        lr.widthMultiplier = lineThickness;
        lr.startColor = Color.white;
        lr.endColor = Color.white;

        lr.positionCount = 2;
        lr.textureMode = LineTextureMode.Tile;
        lr.alignment = LineAlignment.View;
        lr.useWorldSpace = false;

        lineGO.transform.SetParent(transform, false);
        lineGO.transform.localRotation = Quaternion.identity;
        var pos = Vector3.zero;
        pos.z = _visualSetupData.LinePosZ;
        lineGO.transform.localPosition = pos;

        // For diamond and counter layouts, each end is pushed out by half the base thickness so
        // that lines which meet cover each other's ends. For example, with thickness 0.12 a line
        // from (0,0) to (2,0) becomes (-0.06,0) to (2.06,0).
        if (_controller.PaintingModel.IsDiamond || _controller.PaintingModel.IsCounterComposition)
        {
            var line = (end - start).normalized;
            start -= line * _visualSetupData.LineThicknessWorldSpace * .5f;
            end += line * _visualSetupData.LineThicknessWorldSpace * .5f;
        }

        lr.SetPosition(0, start);
        lr.SetPosition(1, end);

        return lr;
    }


    private void CreateExecuteMoveButtons(CompRGBPaintingController controllerData)
    {
        // One button per possible action, each built by the next move from that action.
        foreach (var puzzleAction in controllerData.PuzzleActions)
        {
            _button3Ds.Add(controllerData.NextMove.CreateButton3D(puzzleAction, this));
        }

        // Every button gets three click listeners: restart the scale dummy's tween, play the click
        // sound, and destroy the whole button set, so a single click removes all choices.
        foreach (var button in _button3Ds)
        {
            var button3D = button.GetComponentInChildren<Button3D>(true);
            if (button3D != null)
            {
                button3D.AddListener(() => { _scaleDummy?.GetComponent<DOTweenAnimation>().DORestart(); });
                button3D.AddListener(() => RuntimeManager.PlayOneShot(_clickPaintingEventName));
                button3D.AddListener(() => _button3Ds.DestroyGameObjectsAndClear());
            }
        }
    }

    private void DisableAllButtons()
    {
        foreach (var button in _button3Ds)
        {
            var button3D = button.GetComponentInChildren<Button3D>(true);
            if (button3D != null)
            {
                button3D.enabled = false;
            }
        }
    }


    /// <summary>
    /// Draws a line given in model-local positions and records it in Lines. In a simulation it
    /// returns at once without animating; otherwise it awaits the appear animation.
    /// </summary>
    public async Task DrawStraightLineLocal(
        Vector3 startLocalPos,
        Vector3 endLocalPos,
        bool isSmulation,
        CancellationToken cancellationToken
    )
    {
        // Subtracting half the world size centres model positions on the view origin: with
        // WorldWidth 10 and WorldHeight 6, model point (5,3) maps to (0,0) and (0,0) maps to
        // (-5,-3). Animation duration is length over LineAppearSpeed, so a 4-unit line at the
        // default 8 takes 0.5 s.
        var worldPosOffset = new Vector3(Controller.PaintingModel.WorldWidth * .5f, Controller.PaintingModel.WorldHeight * .5f);
        var go = CreateStraightLine(
            startLocalPos - worldPosOffset,
            endLocalPos - worldPosOffset
        );
        _lines.Add(go.GetComponent<LineRenderer>());

        if (isSmulation)
        {
            return;
        }

        var duration = Vector3.Distance(startLocalPos, endLocalPos) / _visualSetupData.LineAppearSpeed;
        var straightLineAnimator = new StraightLineAnimator(go, duration, _visualSetupData.LineAppearEase);
        await straightLineAnimator.Start(cancellationToken);
    }

    private void OnDrawGizmos()
    {
    }

    /// <summary>
    /// Planes are rebuilt first, then lines; each step destroys what it drew before.
    /// </summary>
    public void RecreateView()
    {
        RecreatePlanes();
        RecreateLines();
    }

    private void RecreatePlanes()
    {
        _planes.DestroyGameObjectsAndClear();

        // Without a controller, the planes are only cleared.
        if (_controller == null)
        {
            return;
        }

        var lineZPos = _visualSetupData.PlaneZPos;
        var paintingModel = _controller.PaintingModel;
        var worldPosOffset = new Vector3(_controller.PaintingModel.WorldWidth * .5f, _controller.PaintingModel.WorldHeight * .5f);

        foreach (var plane in paintingModel.Planes)
        {
            // Planes are created in the model's order, so Planes[i] matches model plane i, which
            // CreateMeshFromNeighbours relies on.
            var planeGO = new GameObject("Plane");
            var mr = planeGO.AddComponent<MeshRenderer>();
            // The list's material is assigned rather than copied, so changing it affects every
            // plane with the same colour index.
            mr.material = _planeMaterials[plane.MaterialIndex];
            var meshFilter = planeGO.AddComponent<MeshFilter>();

            meshFilter.mesh = plane.Mesh;

            var position = plane.LocalCenterPos - worldPosOffset;
            position.z = lineZPos;

            // The local pose is set under the view first; the later move under the scale dummy
            // keeps the world pose, since SetParent keeps world position by default.
            planeGO.transform.SetParent(transform);
            planeGO.transform.localPosition = position;
            planeGO.transform.localRotation = Quaternion.identity;
            planeGO.transform.localScale = Vector3.one;

            if (_scaleDummy != null)
            {
                planeGO.transform.SetParent(_scaleDummy);
            }

            _planes.Add(planeGO);
        }
    }

    private void RecreateLines()
    {
        _lines.DestroyGameObjectsAndClear();

        // Requires a controller; each model line's end points are converted to local positions by
        // GetLocalPosPoint and then centred with the half-size offset.
        var paintingModel = _controller.PaintingModel;

        var worldPosOffset = new Vector2(
            _controller.PaintingModel.WorldWidth * .5f,
            _controller.PaintingModel.WorldHeight * .5f
        );

        foreach (var line in paintingModel.Lines)
        {
            var startPos = paintingModel.GetLocalPosPoint(line.Start) - worldPosOffset;
            var endPos = paintingModel.GetLocalPosPoint(line.End) - worldPosOffset;

            // The Vector2 positions widen to Vector3 with z of zero; the depth comes from the line
            // object's own LinePosZ position.
            var lineGo = CreateStraightLine(startPos, endPos);

            _lines.Add(lineGo.GetComponent<LineRenderer>());

            if (_scaleDummy != null)
            {
                lineGo.transform.SetParent(_scaleDummy);
            }
        }
    }

    /// <summary>
    /// Appends clones of another view's planes and lines under this view without clearing the
    /// current lists. Planes keep the source's local position, and lines are placed at zero because
    /// their points are already local.
    /// </summary>
    public void CopyLinesAndPlanes(CompRGBPaintingView puzzleView)
    {
        foreach (var srcPlane in puzzleView.Planes)
        {
            var planeGO = Instantiate(srcPlane, transform, false);
            planeGO.transform.localPosition = srcPlane.transform.localPosition;
            _planes.Add(planeGO);
        }

        foreach (var srcLine in puzzleView.Lines)
        {
            var lineGO = Instantiate(srcLine.gameObject, transform, false);
            lineGO.transform.localPosition = Vector3.zero;
            _lines.Add(lineGO.GetComponent<LineRenderer>());
        }
    }

    /// <summary>
    /// The camera is searched for by tag on every access, including several times per label in
    /// OnGUI.
    /// </summary>
    private Camera PlayFieldCam => GameObject.FindWithTag("PlayFieldCam").GetComponent<Camera>();

    /// <summary>
    /// Debug overlay driven by the debug settings asset: for each tile, one label per state flag
    /// that is set, stacked upward; for each plane, its index at the plane's screen position.
    /// </summary>
    void OnGUI()
    {
        if (SingletonScriptableObject<CompRGBDebugSettings>.Instance.ShowGridStates)
        {
            var style = new GUIStyle();
            style.fontSize = 10;
            GUI.color = Color.black;

            if (_controller != null)
            {
                var paintingModel = _controller.PaintingModel;
                for (int x = 0; x < paintingModel.Width; x++)
                {
                    for (int y = 0; y < paintingModel.Height; y++)
                    {
                        var tileState = paintingModel[x, y].State;

                        int j = 0;
                        foreach (LinePuzzleTileState item in Enum.GetValues(typeof(LinePuzzleTileState)))
                        {
                            // Each matching flag raises j, so the labels for one tile are stacked
                            // one line height apart.
                            if ((tileState & item) != 0)
                            {
                                j++;
                                var worldPos = transform.position +
                                               (Vector3)paintingModel.GetLocalPosPoint(x, y);
                                Vector3 v3 = PlayFieldCam.WorldToScreenPoint(worldPos);
                                // Screen y is flipped with pixelHeight because WorldToScreenPoint
                                // measures from the bottom of the screen and GUI rects from the
                                // top.
                                Rect rect = new Rect(v3.x - style.lineHeight * .5f,
                                    PlayFieldCam.pixelHeight - v3.y - style.lineHeight * j, 300, 300);
                                string text = LinePuzzleTile.TileStateToShortString(item);
                                if (text == "")
                                {
                                    text = Enum.GetName(typeof(LinePuzzleTile), item);
                                }

                                GUI.Label(rect, text);
                            }
                        }
                    }
                }
            }
        }

        if (SingletonScriptableObject<CompRGBDebugSettings>.Instance.ShowIndices)
        {
            var style = new GUIStyle();
            style.fontSize = 20;
            int count = Planes.Count;
            for (int i = 0; i < count; i++)
            {
                var w2s = PlayFieldCam.WorldToScreenPoint(Planes[i].transform.position);
                GUI.Label(new Rect(w2s.x - style.lineHeight * .5f, PlayFieldCam.pixelHeight - w2s.y - style.lineHeight * .5f, 100, 100), i.ToString(), style);
            }
        }
    }

    /// <summary>
    /// Requires SetController first. Scale and rotation are reset before rebuilding; then the
    /// background style is picked, mirroring is applied only in the player view, and counter
    /// compositions rotate the view 45° and multiply its scale by √2.
    /// </summary>
    public void InitView(CompRGBPuzzleSetupData setupData, bool isPlayerView)
    {
        _background.transform.localScale = setupData.BackgroundScale;
        transform.localScale = Vector3.one;
        transform.rotation = Quaternion.identity;
        _background.transform.rotation = Quaternion.identity;

        RecreateView();

        if (_controller.PaintingModel.IsDiamond || _controller.PaintingModel.IsCounterComposition)
            _background.ActivateLozangeBg();
        else _background.ActivateSquareBg();

        if (_controller.PaintingModel.IsMirrored & isPlayerView)
            transform.localScale = new Vector3(-1, 1, 1);
        else transform.localScale = Vector3.one;

        // This runs after mirroring, so the scale keeps its sign; a mirrored counter composition
        // in the player view ends with a scale of (-1.41, 1.41, 1.41).
        if (_controller.PaintingModel.IsCounterComposition)
        {
            if (isPlayerView)
            {
                _background.transform.rotation = Quaternion.Euler(0f, 0f, -90f);
            }

            transform.rotation = Quaternion.Euler(0, 0, 45);
            transform.localScale *= Mathf.Sqrt(2f);
        }
    }

    /// <summary>
    /// Hatching follows the global colour-blind setting read in CreatePlaneMaterials, not the
    /// argument; materials and planes are rebuilt, and lines are left as they are.
    /// </summary>
    public void OnColorBlindModeEnabledChanged(bool enabled)
    {
        CreatePlaneMaterials();
        RecreatePlanes();
    }


    /// <summary>
    /// Merges the vertices of the given meshes, offset only by each filter's world position
    /// (rotation and scale are ignored, and z is dropped into Vector2), and triangulates them with
    /// Delaunator, whose triangulation covers the points' convex hull. UVs are the points minus
    /// uvCenter.
    /// </summary>
    public static Mesh CreateConvexHull(List<MeshFilter> meshFilters, Vector2 uvCenter)
    {
        var points = new List<Vector2>();
        for (int i = 0; i < meshFilters.Count; i++)
        {
            var meshFilter = meshFilters[i];
            foreach (var vertex in meshFilter.mesh.vertices)
            {
                points.Add(vertex + meshFilter.transform.position);
            }
        }

        var delaunator = new DelaunatorSharp.Delaunator(points.ToPoints());

        var convexHullMesh = new Mesh()
        {
            vertices = delaunator.Points.ToVectors3(),
            triangles = delaunator.Triangles,
            uv = delaunator.Points.Select(p => p.ToVector2() - uvCenter).ToArray(),
        };
        convexHullMesh.RecalculateNormals();
        convexHullMesh.RecalculateBounds();
        return convexHullMesh;
    }
    
        /// <summary>
        /// Sweeps a new colour over one plane: the filler gets a world-space copy of the plane's
        /// mesh, _Radius is tweened from StartRadius to EndRadius along the settings' curve, and
        /// the filler is hidden again when the tween ends. The plane's own material is not changed
        /// here.
        /// </summary>
        public async Task ChangePlaneColorAnimated(int index, int newColorIndex, CancellationToken cancellationToken)
        {
            var mesh = CreateMeshFromPlane(index);
            _fillerPlaneMesh.mesh = mesh;
            _fillerPlane.SetActive(true);

            // An unfinished earlier sweep is completed first, so only one tween drives _Radius on
            // the shared filler material.
            if (_fillerTween != null && !_fillerTween.IsComplete())
            {
                _fillerTween.Complete();
            }

            _fillerTween = DOVirtual.Float(_visualSettings.StartRadius,
                    _visualSettings.EndRadius,
                    _visualSettings.FillerDuration,
                    OnFillerAnimating)
                .SetEase(_visualSettings.FillerAnimationCurve);

            _fillerPlaneMeshRenderer.material.SetColor("_Color", _visualSettings.GameColors[newColorIndex].Value);

            await _fillerTween.AsyncWaitForCompletion(cancellationToken);
            OnFillerAnimationDone();
        }
        /// <summary>
        /// Same sweep as ChangePlaneColorAnimated, but over the combined meshes of the plane's
        /// neighbours, and the filler also receives the new colour's hatching.
        /// </summary>
        public async Task ChangeNeighbourColorsAnimated(int index, int newColorIndex, CancellationToken cancellationToken)
        {
            var mesh = CreateMeshFromNeighbours(index);
            _fillerPlaneMesh.mesh = mesh;
            _fillerPlane.SetActive(true);

            if (_fillerTween != null && !_fillerTween.IsComplete())
            {
                _fillerTween.Complete();
            }

            _fillerTween = DOVirtual.Float(_visualSettings.StartRadius,
                    _visualSettings.EndRadius,
                    _visualSettings.FillerDuration,
                    OnFillerAnimating)
                .SetEase(_visualSettings.FillerAnimationCurve);

            _fillerPlaneMeshRenderer.material.SetColor("_Color", _visualSettings.GameColors[newColorIndex].Value);
            SetColorBlindShaderVars(_visualSettings.GameColors[newColorIndex], _fillerPlaneMeshRenderer.material,
                SingletonScriptableObject<GlobalGameSettings>.Instance.ColorBlindModeEnabled.Value);

            await _fillerTween.AsyncWaitForCompletion(cancellationToken);
            OnFillerAnimationDone();
        }

        /// <summary>
        /// Re-activates the filler on every update, so it reappears even if another call's
        /// completion hid it during this sweep.
        /// </summary>
        private void OnFillerAnimating(float radius)
        {
            _fillerPlane.SetActive(true);
            _fillerPlaneMeshRenderer.material.SetFloat("_Radius", radius);
        }

        private void OnFillerAnimationDone()
        {
            _fillerPlane.SetActive(false);
            _fillerPlaneMeshRenderer.material.SetFloat("_Radius", 5f);
        }

    /// <summary>
    /// Neighbour indices from the model index Planes directly, so the view must have been rebuilt
    /// from the same model. Meshes are combined with each plane's local-to-world matrix, giving a
    /// world-space mesh for the unparented filler. The UV origin is the given plane's position, not
    /// a neighbour's, and an empty neighbour list yields an empty mesh.
    /// </summary>
    private Mesh CreateMeshFromNeighbours(int planeIndex)
    {
        var neighbourIndices = _controller.PaintingModel.Neighbours[planeIndex];
        var neighbourMeshFilters = new List<MeshFilter>(neighbourIndices.Count);
        CombineInstance[] combine = new CombineInstance[neighbourIndices.Count];
        for (int index = 0; index < neighbourIndices.Count; index++)
        {
            var neighbourIndex = neighbourIndices[index];
            var go = Planes[neighbourIndex];
            neighbourMeshFilters.Add(go.GetComponent<MeshFilter>());
        }

        int i = 0;
        while (i < neighbourMeshFilters.Count)
        {
            combine[i].mesh = neighbourMeshFilters[i].sharedMesh;
            combine[i].transform = neighbourMeshFilters[i].transform.localToWorldMatrix;
            i++;
        }


        var combinedMesh = new Mesh();
        combinedMesh.CombineMeshes(combine);

        combinedMesh.uv = combinedMesh.vertices
            .Select(v => (Vector2)(v - Planes[planeIndex].transform.position))
            .ToArray();
        return combinedMesh;
    }

    /// <summary>
    /// The copy is transformed into world space and its UVs are taken back relative to the plane's
    /// position, so UV zero is the plane centre.
    /// </summary>
    private Mesh CreateMeshFromPlane(int planeIndex)
    {
        var originalMesh = Planes[planeIndex].GetComponent<MeshFilter>().mesh;
        // TransformPoint applies the plane's full transform, including the scale dummy and the
        // view's rotation and mirroring, unlike CreateConvexHull's position-only offset.
        var vertices = originalMesh.vertices.Select(p => Planes[planeIndex].transform.TransformPoint(p)).ToArray();
        var mesh = new Mesh()
        {
            vertices = vertices,
            triangles = originalMesh.triangles,
            uv = vertices.Select(p => (Vector2)(p - Planes[planeIndex].transform.position)).ToArray()
        };
        return mesh;
    }
}
