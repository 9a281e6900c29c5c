/*
 * Simulates a rope with Verlet integration and draws it with a LineRenderer. Start lays the points
 * in a vertical line hanging below HandBase, ropeSegLen apart. Each Update first moves Hand to the
 * pointer and turns it along the rope's end. It then steps the free points by their implied
 * velocity plus gravity. Next it runs ApplyConstraint repeatedly, pinning the ends and restoring
 * each link length. DrawRope hands the result to the LineRenderer.
 */
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Serialization;

public class Arm : MonoBehaviour
{
    [SerializeField]
    private LineRenderer _lineRenderer;

    private List<RopeSegment> ropeSegments = new List<RopeSegment>();


    [SerializeField]
    private float ropeSegLen = 0.25f;

    /// <summary>
    /// Values saved under the old field name still load here. It must be at least 2, because points
    /// 0 and 1 are both pinned and read.
    /// </summary>
    [SerializeField]
    [FormerlySerializedAs("segmentLength")]
    private int nrOfSegments = 35;

    [SerializeField]
    private Camera _cam;

    [SerializeField]
    private int _constraintSimulationIterations = 50;
    
    [SerializeField]
    private CameraRef _camRef;

    [SerializeField]
    private Vector2 _gravity = new Vector2(0f, -1.5f);

    public Transform Hand;
    public Transform HandBase;
    public Transform HandBase2;
    public Transform Shoulder;

    private void Start()
    {
        // An assigned CameraRef overrides the serialized camera.
        if (_camRef != null)
        {
            _cam = _camRef.cam;
        }
        Vector3 ropeStartPoint = HandBase.position;
        ropeStartPoint.z = transform.position.z;

        for (int i = 0; i < nrOfSegments; ++i)
        {
            ropeSegments.Add(new RopeSegment(ropeStartPoint));
            ropeStartPoint.y -= ropeSegLen;
        }
    }

    private void Update()
    {
        //drawing
        Simulate();
        DrawRope();
    }

    private void Simulate()
    {
        if (Hand != null)
        {
            Vector2 mouse = Vector2.zero;
            // With no event system or input module, the pointer stays at screen (0,0).
            if (EventSystem.current && EventSystem.current.currentInputModule)
            {
                mouse = EventSystem.current.currentInputModule.input.mousePosition;
            }


            Vector3 down = _cam.ScreenToWorldPoint(mouse);
            down.z = transform.position.z;
            Hand.transform.position = down;

            // Points 0 and 1 were pinned to HandBase and HandBase2 in the last pass, so Hand turns
            // to face from HandBase2 toward HandBase.
            Vector2 forceDir = (ropeSegments[0].posNow - ropeSegments[1].posNow).normalized;

            float rotation = Mathf.Rad2Deg * Mathf.Atan2(forceDir.y, forceDir.x);
            Hand.rotation = Quaternion.Euler(0, 0, rotation);
        }

        // SIMULATION
        for (int i = 1; i < nrOfSegments; ++i)
        {
            // Velocity is implied by posNow minus posOld, so none is stored. Point 0 is skipped
            // because the constraint pins it.
            RopeSegment firstSegment = ropeSegments[i];
            Vector2 velocity = firstSegment.posNow - firstSegment.posOld;
            firstSegment.posOld = firstSegment.posNow;
            firstSegment.posNow += velocity;
            // With the default (0, -1.5) and a 0.02 s fixedDeltaTime, each Update adds 0.03 units
            // of downward drift.
            firstSegment.posNow += _gravity * Time.fixedDeltaTime;
            ropeSegments[i] = firstSegment;
        }

        for (int i = 0; i < _constraintSimulationIterations; i++)
        {
            ApplyConstraint();
        }
    }

    private void ApplyConstraint()
    {
        //Constrant to Mouse
        RopeSegment firstSegment = ropeSegments[0];
        Vector3 pos = HandBase.position;
        pos.z = transform.position.z;
        firstSegment.posNow = pos;
        ropeSegments[0] = firstSegment;


        //Constrant to Mouse
        RopeSegment firstSegment2 = ropeSegments[1];
        // Point 1 is re-pinned at the start of every pass because the length corrections below
        // move it.
        pos = HandBase2.position;
        pos.z = transform.position.z;
        firstSegment2.posNow = pos;
        ropeSegments[1] = firstSegment2;


        //Constrant to Shoulder
        if (Shoulder != null)
        {
            // Without a Shoulder the far end hangs free.
            RopeSegment lastSegment = ropeSegments[ropeSegments.Count - 1];
            lastSegment.posNow = Shoulder.position;
            ropeSegments[ropeSegments.Count - 1] = lastSegment;
        }

        for (int i = 0; i < nrOfSegments - 1; i++)
        {
            RopeSegment firstSeg = ropeSegments[i];
            RopeSegment secondSeg = ropeSegments[i + 1];

            float dist = (firstSeg.posNow - secondSeg.posNow).magnitude;
            // A stretched pair is pulled together and a compressed pair pushed apart. For example,
            // dist 0.35 with length 0.25 gives error 0.1, so each point moves 0.05 toward the
            // other. At exactly the rest length changeDir stays zero.
            float error = Mathf.Abs(dist - ropeSegLen);
            Vector2 changeDir = Vector2.zero;

            if (dist > ropeSegLen)
            {
                changeDir = (firstSeg.posNow - secondSeg.posNow).normalized;
            }
            else if (dist < ropeSegLen)
            {
                changeDir = (secondSeg.posNow - firstSeg.posNow).normalized;
            }

            Vector2 changeAmount = changeDir * error;

            if (i != 0)
            {
                //Not Start Position
                firstSeg.posNow -= changeAmount * 0.5f;
                ropeSegments[i] = firstSeg;
                secondSeg.posNow += changeAmount * 0.5f;
                ropeSegments[i + 1] = secondSeg;
            }
            else
            {
                //Start is attached ==> apply full change on second seg
                secondSeg.posNow += changeAmount;
                ropeSegments[i + 1] = secondSeg;
            }
        }
    }

    private void DrawRope()
    {
        Vector3[] ropePositions = new Vector3[nrOfSegments];
        for (int i = 0; i < nrOfSegments; i++)
        {
            Vector3 pos = ropeSegments[i].posNow;
            pos.z = transform.position.z;
            ropePositions[i] = pos;
        }

        _lineRenderer.positionCount = ropePositions.Length;
        _lineRenderer.SetPositions(ropePositions);
    }

    /// <summary>
    /// Reading a struct from the list yields a copy, so every change above is written back by
    /// index.
    /// </summary>
    public struct RopeSegment
    {
        public Vector2 posNow;
        public Vector2 posOld;

        public RopeSegment(Vector2 pos)
        {
            this.posNow = pos;
            this.posOld = pos;
        }
    }
}
