/*
 * Simulates a rope strung between StartPoint and EndPoint with Verlet integration; both transforms
 * must be assigned. Points start in a straight line hanging down from StartPoint. Each fixed step
 * moves the free points by their implied velocity plus gravity, then relaxes the segment lengths
 * repeatedly while pinning both ends. Update draws the current points through the LineRenderer.
 * ropeSegments holds structs, so every edited copy is written back.
 */
using System.Collections.Generic;
using UnityEngine;

#pragma warning disable 00649

public class RopeBridge : MonoBehaviour
{
    [SerializeField] private LineRenderer lineRenderer;
    private List<RopeSegment> ropeSegments = new();
    [SerializeField] private float ropeSegLen = 0.25f;
    /// <summary>
    /// Number of points; the span is (segmentLength - 1) * ropeSegLen, so slack depends on how that
    /// compares with the StartPoint–EndPoint distance.
    /// </summary>
    [SerializeField] private int segmentLength = 35;
    [SerializeField] private int _constraintSimulationIterations = 50;
    [SerializeField] private Vector2 _gravity = new(0f, -1.5f);
    
    public Transform StartPoint;
    public Transform EndPoint;
    
    // Start is called before the first frame update
    void Start()
    {
        Vector3 ropeStartPoint = StartPoint.position;

        // The list size is set once here and later loops index by segmentLength, so that value
        // must not change after Start.
        for (var i = 0; i < segmentLength; i++)
        {
            ropeSegments.Add(new RopeSegment((Vector2)ropeStartPoint));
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
        for (var i = 1; i < segmentLength; i++)
        {
            RopeSegment firstSegment = ropeSegments[i];
            // Position-based velocity: with gravity -1.5 and a 0.02 s step, a point at rest moves
            // 0.03 down, then 0.06, and so on.
            Vector2 velocity = firstSegment.posNow - firstSegment.posOld;
            firstSegment.posOld = firstSegment.posNow;
            firstSegment.posNow += velocity;
            firstSegment.posNow += _gravity * Time.fixedDeltaTime;
            ropeSegments[i] = firstSegment;
        }

        // CONSTRAINTS
        for (var i = 0; i < _constraintSimulationIterations; i++)
        {
            ApplyConstraint();
        }
    }

    void ApplyConstraint()
    {
        //Constrant to first point
        RopeSegment firstSegment = ropeSegments[0];
        // Both ends are re-pinned at every pass, so the rope follows moving endpoints.
        firstSegment.posNow = StartPoint.position;
        ropeSegments[0] = firstSegment;

        //Constrant to EndPoint
        RopeSegment lastSegment = ropeSegments[^1];
        lastSegment.posNow = EndPoint.position;
        ropeSegments[^1] = lastSegment;

        for (var i = 0; i < segmentLength - 1; i++)
        {
            var segment = ropeSegments[i];
            var segmentNext = ropeSegments[i + 1];

            var segmentDistance = (segment.posNow - segmentNext.posNow).magnitude;
            // Example: 0.15 apart with ropeSegLen 0.25 gives a difference of 0.1, and the
            // direction points away from the first point, so the pair is pushed apart. An exact
            // match or coinciding points give no correction.
            var difference = Mathf.Abs(segmentDistance - ropeSegLen);
            Vector2 normalizedSegmentVector = Vector2.zero;

            if (segmentDistance > ropeSegLen)
                normalizedSegmentVector = (segment.posNow - segmentNext.posNow).normalized;
            else if (segmentDistance < ropeSegLen)
                normalizedSegmentVector = (segmentNext.posNow - segment.posNow).normalized;

            Vector2 constraintVector = normalizedSegmentVector * difference;

            // Inner pairs split the correction evenly. The tail may shift by half a correction
            // until the next pass re-pins it.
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
        for (var i = 0; i < segmentLength; i++)
        {
            ropePositions[i] = ropeSegments[i].posNow;
        }

        lineRenderer.positionCount = ropePositions.Length;
        lineRenderer.SetPositions(ropePositions);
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
