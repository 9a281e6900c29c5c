/*
 * Each frame after updates, moves this object a fixed fraction of the way toward the target plus
 * an offset, and optionally turns it to face the target.
 */
using UnityEngine;

public class CameraFollowBasic : MonoBehaviour
{
    public Transform target;
    public Vector3 offset;
    public bool SetOffsetOnAwake = false;
    public float smoothSpeed = 0.125f;
    public bool LookAtTarget = false;

    void Awake()
    {
        if (SetOffsetOnAwake)
        {
            // target must be assigned before Awake, and the starting relative placement becomes
            // the offset.
            offset = transform.position - target.position;
        }

    }

    void LateUpdate()
    {
        Vector3 desiredPosition = target.position + offset;
        // smoothSpeed is a fraction per frame, not per second, so catch-up speed depends on frame
        // rate.
        Vector3 smoothedPostion = Vector3.Lerp(transform.position, desiredPosition, smoothSpeed);
        transform.position = smoothedPostion;

        if(LookAtTarget)
            transform.LookAt(target);
    }
}
