/*
 * A puzzle move that paints either one plane or all of that plane's neighbours with a single
 * color, plus the checks that decide whether such a move is worth offering. ExecuteMove maps the
 * color to a palette index and hands the work to the painting controller, passing whether update
 * events should fire. CreateColorAction packs a move for one plane into an action whose callback
 * runs the move and then the finish callback, unless cancellation was requested. CreateButton3D
 * builds a clickable button shaped to that plane's mesh, which fires the action once.
 * IsValidNextColorMove combines MoveHasEffect and KillsColor into a yes or no answer with readable
 * reasons.
 */
using UnityEngine;
using BrilaNex.Core;
using UnityAtoms.BaseAtoms;
using System.Threading.Tasks;
using System.Threading;
using System.Linq;
using System;
using CompRGB;
using DelaunatorSharp.Unity.Extensions;

using UnityAtoms;
using CompositionRedBlueYellow;
using System.Collections.Generic;

[CreateAssetMenu(menuName = "CompRGB/Create ColorPuzzleMove", fileName = "ColorPuzzleMove")]
public class CompRGBColorMove : CompRGBPuzzleMove
{
    /// <summary>
    /// Palette color this move paints; it is turned into an index through CompRGBVisualSettings
    /// each time it is used.
    /// </summary>
    public ColorVariable Color;
    /// <summary>
    /// When true, the move targets the plane's neighbours; when false, only the plane itself.
    /// </summary>
    public bool Adjecent;

    public async Task ExecuteMove(int planeIndex, CompRGBPaintingController controller, CancellationToken cancellationToken)
    {
        // updateEvents is false whenever IsSimulation is set, as it is during the chapter-title
        // generation loop.
        bool updateEvents = CompRGBGlobalData.IsSimulation == false;
        var colorIndex = CompRGBVisualSettings.Instance.GetColorIndexForColor(Color);

        if (Adjecent)
        {
            await controller.ChangeNeighbourColors(planeIndex, colorIndex, updateEvents, cancellationToken);
        }
        else
        {
            await controller.ChangePlaneColor(planeIndex, colorIndex, updateEvents, cancellationToken);
        }
    }

    /// <summary>
    /// True if at least one targeted plane would change its material index: any neighbour that is
    /// not already the color for a neighbour move, or the plane itself for a single move.
    /// </summary>
    public override bool MoveHasEffect(int planeIndex, CompRGBPaintingModel model)
    {
        var colorIndex   = CompRGBVisualSettings.Instance.GetColorIndexForColor(Color);
        var hasEffect    = false;
        if (Adjecent)
        {
            hasEffect = DoesChangingNeighbourColorsHaveEffect(planeIndex, colorIndex, model);
        }
        else
        {
            hasEffect = DoesChangingThisPlaneHaveEffect(planeIndex, colorIndex, model);
        }

        return hasEffect;
    }

    /// <summary>
    /// For example, a plane with material index 3 and a move color of index 3 gives false.
    /// </summary>
    private bool DoesChangingThisPlaneHaveEffect(int planeIndex, int colorIndex, CompRGBPaintingModel model)
    {
        var plane = model.Planes[planeIndex];
        return plane.MaterialIndex != colorIndex;
    }

    public override bool HasButton() { return true; }

    public override Vector2 GetActionButtonLocalPos(CompRGBPuzzleAction compRGBPuzzleAction, CompRGBPaintingView compRGBPaintingView)
    {
        return ((CompRGBColorAction)compRGBPuzzleAction).planeLocalPos;
    }

    public override Vector3 GetActionButtonScale(CompRGBPuzzleAction compRGBPuzzleAction, CompRGBPaintingView compRGBPaintingView)
    {
        return ((CompRGBColorAction)compRGBPuzzleAction).planeScale;
    }


    public override GameObject CreateButton3D(CompRGBPuzzleAction puzzleAction, CompRGBPaintingView view)
    {
        var button3D = Instantiate(_executeMoveButtonPrefab);
        var plane = view.Planes[((CompRGBColorAction)puzzleAction).planeIndex];
        var planeMesh = plane.GetComponent<MeshFilter>().mesh;

        // Create Button Collider around mesh plane.
        var collider = button3D.AddComponent<PolygonCollider2D>();
        // The mesh vertices are flattened to 2D and triangulated, and the convex hull of that
        // triangulation becomes the collider outline, so a concave plane would get its convex
        // outline as its hit area.
        var points = planeMesh.vertices.Select(p => (Vector2)p).ToArray().ToPoints();
        var delaunator = new DelaunatorSharp.Delaunator(points);
        collider.points = delaunator.GetHullPoints().ToVectors2();

        // Add Button Listener.
        var button3DComp = button3D.GetComponentInChildren<Button3D>(true);
        // The button disables itself after firing, so each button triggers its action once until
        // something enables it again.
        button3DComp.AddListener(() =>
        {
            puzzleAction.actionOnExecute?.Invoke();
            button3DComp.Enabled = false;
        });

        // Parented to the plane with an identity local transform, so the button sits at the
        // plane's origin and takes on its scale.
        button3D.transform.SetParent(plane.transform);
        button3D.transform.localPosition = Vector3.zero;
        button3D.transform.localRotation = Quaternion.identity;
        button3D.transform.localScale = Vector3.one;
        return button3D;
    }

    /// <summary>
    /// Stores the plane's center and mesh size for button placement. The async callback skips
    /// onActionFinished if cancellation was requested while the move ran.
    /// </summary>
    public CompRGBPuzzleAction CreateColorAction(int planeIndex, CompRGBPaintingController controller, Action onActionFinished, CancellationToken cancellationToken)
    {
        return new CompRGBColorAction()
        {
            planeLocalPos = controller.PaintingModel.Planes[planeIndex].LocalCenterPos,
            planeScale = controller.PaintingModel.Planes[planeIndex].Mesh.bounds.size,
            planeIndex = planeIndex,
            colorIndex = CompRGBVisualSettings.Instance.GetColorIndexForColor(Color),
            actionOnExecute = async () =>
            {
                await ExecuteMove(planeIndex, controller, cancellationToken);
                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }
                onActionFinished?.Invoke();
            }
        };
    }

    /// <summary>
    /// Valid only when the move changes some color and does not remove a color in use; failReason
    /// gets one line for each failing check and stays empty when the move is valid.
    /// </summary>
    public bool IsValidNextColorMove(int planeIndex, CompRGBPaintingModel model, out string failReason)
    {
        int rollBackScore = 0;
        var moveHasEffect = MoveHasEffect(planeIndex, model);
        var killsColor = KillsColor(planeIndex, model);
        failReason = "";
        if (rollBackScore != 0)
        {
            failReason += string.Format("- Rect {0} will change the same neighbours as the previous click.\n", planeIndex);
        }
        if (!moveHasEffect)
        {
            failReason += string.Format("- Rect {0} doesn't change any colors.\n", planeIndex);
        }
        if (killsColor)
        {
            failReason += string.Format("- Rect {0} kills a color, possibly making a previous move redundant.\n", planeIndex);
        }
        return rollBackScore == 0 && moveHasEffect && killsColor == false; 
    }

    /// <summary>
    /// Simulates painting all neighbours of planeIndex (or planeIndex itself for a single-plane
    /// move) and reports true if a color in use would vanish. In a neighbour move the clicked
    /// plane keeps its color in this simulation.
    /// </summary>
    public bool KillsColor(int planeIndex, CompRGBPaintingModel model)
    {
        var planeToFloodFillWith = Color;
        var planeToFloodFillIndex = CompRGBVisualSettings.Instance.GetColorIndexForColor(planeToFloodFillWith);
        var allPlanes = model.Planes;
        // Working list of the current material indices, so the move can be simulated without
        // touching the model.
        var colorBefore = new List<int>();

        for (int i = 0; i < allPlanes.Count; i++)
        {
            colorBefore.Add(allPlanes[i].MaterialIndex);
        }

        var neighbour = model.Neighbours;

        if (!Adjecent)
        {
            colorBefore[planeIndex] = planeToFloodFillIndex;
        }
        // Adjecent is part of the loop condition, so single-plane moves skip this loop.
        for (int i = 0; Adjecent && i < neighbour[planeIndex].Count; i++)
        {
            var neighbourIndex = neighbour[planeIndex][i];
            colorBefore[neighbourIndex] = planeToFloodFillIndex;
        }

        var planeColorsInUse = model.GetUsedPlaneMaterialIndices();
        // Levels that allow killing white drop it from the required colors, so a move that erases
        // all white does not count as killing a color.
        if (MonoSingleton<MondrianManager>.instance.LevelData.Levels[MonoSingleton<MondrianManager>.instance.CurrentLevelIndex].CanKillWhite)
        {
            var whiteIndex = CompRGBVisualSettings.Instance.GameColors.FindIndex(variable => variable.name == "Color_White");
            planeColorsInUse.Remove(whiteIndex);
        }
        
        // Every color in use before the move must still appear afterwards. For example, with
        // white, red and blue in use, a move that turns the only red plane blue leaves red
        // missing: it logs a warning and returns true.
        foreach (var color in planeColorsInUse)
        {
            var foundColor = false;
            for (int i = 0; i < colorBefore.Count; i++)
            {
                if (colorBefore[i] == color)
                {
                    foundColor = true;
                    break;
                }
            }
            if (!foundColor)
            {
                Debug.LogWarning("Didn't find the color " + CompRGBVisualSettings.Instance.GameColors[color].name + " when changing neighbours of rect " + planeIndex + " to color " + CompRGBVisualSettings.Instance.GameColors[planeToFloodFillIndex].name);
                return true;
            }
        }

        return false;
    }

    static private bool RectHasSameBehaviourAsPreviousClickedRect(CompRGBColorMove index)
    {
        return false;
    }

    /// <summary>
    /// True if any neighbour's material differs from the new color; a plane with no neighbours
    /// never has an effect. When nothing would change, a log line is written.
    /// </summary>
    public bool DoesChangingNeighbourColorsHaveEffect(int index, int newColorIndex, CompRGBPaintingModel model)
    {
        var hasEffect = false;
        var neighbours = model.Neighbours;
        for (int i = 0; i < neighbours[index].Count; i++)
        {
            var planeIndex = neighbours[index][i];
            if (model.Planes[planeIndex].MaterialIndex != newColorIndex)
            {
                hasEffect = true;
            }
        }
        if (hasEffect == false)
        {
            Debug.Log("Changing neighbours of rect " + index + " into " + newColorIndex + " didn't have effect");
        }
        return hasEffect;
    }
}
