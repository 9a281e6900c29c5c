/*
 * Records the player's drawn stroke as a polyline. Line appends points to a LineRenderer at a
 * fixed spacing and reports drawing speed to RedTreeManager and to an FMOD parameter. It also
 * drains the manager's flow value while the pointer stays still. LineCreator owns the single
 * active Line: StartLineDragging creates it from trunk points and resets flow to 10, and
 * ContinueLineDragging feeds it the mouse position in world space. Reset tears it down. Leaf
 * places a point at random inside an ellipse taken from TreeCreator settings.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using UnityEngine;
using Vectrosity;

public class Leaf
{
  public Vector3 Pos;
  public bool Reached;

  public Leaf(float zPos)
  {
    // Picks a random point inside the unit circle and stretches it per axis by the leaf radius
    // plus a random extra of 0..EllipsRadiusOffset on each axis, giving an ellipse; it then sets
    // depth and shifts by LeafOrigin.
    Vector2 randomPosOnCircle = Random.insideUnitCircle;

    Pos = Vector2.Scale(randomPosOnCircle, MonoSingleton<TreeCreator>.instance.LeafEllipsRadius
      + new Vector2(Random.Range(0.0f, MonoSingleton<TreeCreator>.instance.EllipsRadiusOffset),
      Random.Range(0.0f, MonoSingleton<TreeCreator>.instance.EllipsRadiusOffset)));

    Pos.z = zPos;
    Pos += MonoSingleton<TreeCreator>.instance.LeafOrigin;
  }

  public void DebugDraw()
  {
  }
}

public class Line : MonoBehaviour
{
  private List<Vector2> _points = new List<Vector2>();

  private List<BranchPiece> _trunkBranches = new List<BranchPiece>();

  public List<Vector2> Points
  {
    get
    {
      return _points;
    }
  }

  public Vector2 prevPointCreatedPos;

  public Vector2 prevMousePos;

  public LineRenderer lineRenderer;

  /// <summary>
  /// Measures how long the pointer has stayed roughly in place; restarted on movement and after
  /// each flow penalty.
  /// </summary>
  private System.Diagnostics.Stopwatch samePosStopWatch;
  public void Awake()
  {
    // These preview objects are created per Line and released by this class's Destroy method.
    _previewTree = new GameObject("Trunk");

    Vector3[] lineVectors = { new Vector3(0, 0, 0), new Vector3(1, 1, 1) };
    _previewLine = new VectorLine("Line", lineVectors, MonoSingleton<TreeCreator>.instance.LineMaterial, 5.0f, LineType.Continuous);

    lineRenderer.widthMultiplier = MonoSingleton<RedTreeManager>.instance.DrawingLineWidthMultiplier;

    samePosStopWatch = new System.Diagnostics.Stopwatch();
  }

  /// <summary>
  /// Frees the preview objects; LineCreator.Reset calls this before destroying the Line's own
  /// GameObject.
  /// </summary>
  public void Destroy()
  {
    if (_previewTree != null)
    {
      Destroy(_previewTree);
      _previewTree = null;
    }

    if (_previewLine != null)
    {
      Destroy(_previewLine.vectorObject);
      _previewLine = null;
    }
  }

  private GameObject _previewTree;

  private VectorLine _previewLine;

  public void UpdateLine(Vector2 mousePos)
  {
    // Only reached when no trunk points were given: the first point is anchored at the bottom
    // centre of the viewport, and the call returns without any speed or flow handling.
    if (_points.Count == 0)
    {
      SetPoint(Camera.main.ViewportToWorldPoint(new Vector3(0.5f, 0.0f, 1.0f)));
      prevPointCreatedPos = mousePos;
      return;
    }

    Vector2 delta = mousePos - prevMousePos;
    float speed = delta.magnitude;


    RedTreeManager redTreeManager = MonoSingleton<RedTreeManager>.instance;

    MonoSingleton<RedTreeManager>.instance.DrawingSpeed = speed;
    FMODUnity.RuntimeManager.StudioSystem.setParameterByName("DrawingSpeed", speed);

    // If mouse don't move StopFlowTime from split out

    if (delta.sqrMagnitude > redTreeManager.FlowHoldDistance)
    {
      samePosStopWatch.Restart();
    }
    else
    {
      if (samePosStopWatch.Elapsed.TotalSeconds > redTreeManager.FlowHoldPunishTime)
      {
        redTreeManager._flow -= redTreeManager.FlowHoldPunishAmount;

        UnityEngine.Debug.Log("PUNISH:" + redTreeManager._flow.ToString());

        samePosStopWatch.Restart();
      }

    }

    // Calculate where the line should have 
    Vector2 dirBetweenLastPoint = mousePos - prevPointCreatedPos;
    // Resamples the stroke at exactly MinPointDistance: with spacing 0.1 and 0.35 moved, three
    // points are added 0.1 apart from the last point, and the 0.05 remainder is carried over by
    // moving prevPointCreatedPos 0.05 back from the mouse.
    if (dirBetweenLastPoint.sqrMagnitude > MonoSingleton<LineCreator>.instance.MinPointDistance * MonoSingleton<LineCreator>.instance.MinPointDistance)
    {
      Vector2 dir = dirBetweenLastPoint.normalized;
      int count = Mathf.FloorToInt(dirBetweenLastPoint.magnitude / MonoSingleton<LineCreator>.instance.MinPointDistance);
      float mag = (dirBetweenLastPoint.magnitude % MonoSingleton<LineCreator>.instance.MinPointDistance);
      for (int i = 0; i < count; i++)
      {
        SetPoint(_points.Last() + dir * MonoSingleton<LineCreator>.instance.MinPointDistance);
      }

      prevPointCreatedPos = mousePos - dir * mag;

      _trunkBranches.Clear();
    }

    prevMousePos = mousePos;
  }

  /// <summary>
  /// Grows the renderer's position count by one and writes the new last point, keeping renderer and
  /// list in step.
  /// </summary>
  public void SetPoint(Vector2 point)
  {
    _points.Add(point);
    lineRenderer.positionCount = _points.Count;
    lineRenderer.SetPosition(_points.Count - 1, point);
  }

  /// <summary>
  /// Starts the hold timer and copies the trunk points in; the list keeps only x and y, while the
  /// renderer receives the full Vector3.
  /// </summary>
  public void StartDragging(Vector3[] points)
  {
    samePosStopWatch.Start();

    for (int i = 0; i < points.Length; i++)
    {
      _points.Add(points[i]);
      lineRenderer.positionCount = _points.Count;
      lineRenderer.SetPosition(_points.Count - 1, points[i]);
    }
  }
}

public class LineCreator : MonoSingleton<LineCreator>
{
  public GameObject linePrefab;

  public Line activeLine;

  public float MinPointDistance = 0.1f;

  /// <summary>
  /// Only the first call creates a Line; every call re-anchors both previous positions to the
  /// current mouse, so resuming a drag does not produce a jump or a burst of points.
  /// </summary>
  public void StartLineDragging(Vector3[] trunkPoints)
  {
    if (activeLine == null)
    {
      GameObject lineGO = Instantiate(linePrefab);
      activeLine = lineGO.GetComponent<Line>();
      activeLine.StartDragging(trunkPoints);
      MonoSingleton<RedTreeManager>.instance._flow = 10f;
    }

    activeLine.prevPointCreatedPos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
    activeLine.prevMousePos = activeLine.prevPointCreatedPos;
  }

  public void ContinueLineDragging()
  {
    if (activeLine != null)
    {
      Vector2 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
      activeLine.UpdateLine(mousePos);
    }
  }

  public void Reset()
  {
    if (activeLine != null)
    {
      activeLine.Destroy();
      Destroy(activeLine.gameObject);
      activeLine = null;
    }
  }
}
