/*
 * Simulates a hanging rope with Verlet integration. Points are laid out straight down from the
 * mouse's world position. Each fixed step moves the free points by their implied velocity plus
 * gravity, then relaxes the segment lengths many times, pinning the head to the mouse and, if set,
 * the tail to EndPoint. Update copies the points into the LineRenderer. All of this needs
 * Camera.main. ropeSegments holds structs, so every change is written back into the list.
 */
using System.Collections.Generic;
using UnityEngine;

public class Rope : MonoBehaviour
{
    [SerializeField] private LineRenderer _lineRenderer;
    private List<RopeSegment> ropeSegments = new List<RopeSegment>();
    [SerializeField] private float ropeSegLen = 0.25f;
    /// <summary>
    /// This counts points, not length: the rope spans (segmentLength - 1) * ropeSegLen, for example
    /// 34 * 0.25 = 8.5 units at the defaults.
    /// </summary>
    [SerializeField] private int segmentLength = 35;
    /// <summary>
    /// More passes per step keep segments closer to ropeSegLen, so the rope stretches less.
    /// </summary>
    [SerializeField] private int _constraintSimulationIterations = 50;
    [SerializeField] private Vector2 _gravity = new Vector2(0f, -1.5f);

    public Transform EndPoint;

    // Start is called before the first frame update
    void Start()
    {
        Vector3 ropeStartPoint = Camera.main.ScreenToWorldPoint(Input.mousePosition);

        // The list size is fixed here; later loops index by segmentLength, so changing that value
        // after Start breaks the match.
        for (int i = 0; i < segmentLength; i++)
        {
            ropeSegments.Add(new RopeSegment((Vector2) ropeStartPoint));
            ropeStartPoint.y -= ropeSegLen;
        }
    }

    // Update is called once per frame
    void Update()
    {
        DrawRope();
    }

    private void FixedUpdate()
    {
        Simulate();
    }

    void Simulate()
    {
        // SIMULATION

        for (int i = 1; i < segmentLength; i++)
        {
            RopeSegment firstSegment = ropeSegments[i];
            // Index 0 is skipped because it is pinned. Velocity is implied by the last move, and
            // gravity is added as a displacement, for example -1.5 * 0.02 = -0.03 per 0.02 s step.
            Vector2 velocity = firstSegment.posNow - firstSegment.posOld;
            firstSegment.posOld = firstSegment.posNow;
            firstSegment.posNow += velocity;
            firstSegment.posNow += _gravity * Time.fixedDeltaTime;
            ropeSegments[i] = firstSegment;
        }


        // CONSTRAINTS

        for (int i = 0; i < _constraintSimulationIterations; i++)
        {
            ApplyConstraint();
        }
    }

    void ApplyConstraint()
    {
        //Constrant to first point

        RopeSegment firstSegment = ropeSegments[0];
        // The head is re-pinned on every pass so relaxation cannot leave it off the cursor.
        firstSegment.posNow = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        ropeSegments[0] = firstSegment;
        
        //Constrant to EndPoint
        if (EndPoint != null)
        {
            RopeSegment lastSegment = ropeSegments[ropeSegments.Count - 1];
            lastSegment.posNow = EndPoint.position;
            ropeSegments[ropeSegments.Count - 1] = lastSegment;
        }

        for (int i = 0; i < segmentLength - 1; i++)
        {
            var segment = ropeSegments[i];
            var segmentNext = ropeSegments[i + 1];

            float segmentDistance = (segment.posNow - segmentNext.posNow).magnitude;
            // Example: points 0.35 apart with ropeSegLen 0.25 give a difference of 0.1 along the
            // direction toward the first point. Each point then moves 0.05, restoring 0.25. When
            // the points are too close, the direction flips and pushes them apart; at exactly
            // ropeSegLen the vector stays zero.
            float difference = Mathf.Abs(segmentDistance - ropeSegLen);
            Vector2 normalizedSegmentVector = Vector2.zero;

            if (segmentDistance > ropeSegLen)
                normalizedSegmentVector = (segment.posNow - segmentNext.posNow).normalized;
            else if (segmentDistance < ropeSegLen)
                normalizedSegmentVector = (segmentNext.posNow - segment.posNow).normalized;

            Vector2 constraintVector = normalizedSegmentVector * difference;

            // The tail is not exempt here and can drift by half a correction; it is pinned again
            // at the start of the next pass.
            if (i != 0)
            {
                segment.posNow -= constraintVector * 0.5f;
                ropeSegments[i] = segment;
                segmentNext.posNow += constraintVector * 0.5f;
                ropeSegments[i + 1] = segmentNext;
            }
            else
            {
                // First point is pinned, only the next one moves
                segmentNext.posNow += constraintVector;
                ropeSegments[i + 1] = segmentNext;
            }
        }
    }

    void DrawRope()
    {
        Vector3[] ropePositions = new Vector3[segmentLength];
        for (int i = 0; i < segmentLength; i++)
        {
            ropePositions[i] = ropeSegments[i].posNow;
        }

        _lineRenderer.positionCount = ropePositions.Length;
        _lineRenderer.SetPositions(ropePositions);
    }

    public struct RopeSegment
    {
        public Vector2 posNow;
        public Vector2 posOld;

        public RopeSegment(Vector2 pos)
        {
            posNow = pos;
            posOld = pos;
        }
    }
}
