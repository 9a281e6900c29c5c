/*
 * Turns mouse movement into an unlimited yaw and a clamped pitch, applied as this object's local
 * rotation.
 */
using System;
using UnityEngine;

public class FirstPersonCameraRotation : MonoBehaviour
{
    private const string xAxis = "Mouse X";
    private const string yAxis = "Mouse Y";
    
    [Range(0.1f, 9f), SerializeField]
    private float sensitivity = 2f;
    
    [Tooltip("Limits vertical camera rotation. Prevents the flipping that happens when rotation goes above 90."), Range(0f, 90f), SerializeField]
    private float yRotationLimit = 88f;

    Vector2 rotation = Vector2.zero;

    public float Sensitivity
    {
        get { return sensitivity; }
        set { sensitivity = value; }
    }

    void Update()
    {
        rotation.x += Input.GetAxis(xAxis) * sensitivity;
        rotation.y += Input.GetAxis(yAxis) * sensitivity;
        // The accumulated pitch is clamped, for example to ±88°, so the view never tips past
        // vertical. The yaw keeps accumulating without a limit.
        rotation.y = Mathf.Clamp(rotation.y, -yRotationLimit, yRotationLimit);
        var xQuat = Quaternion.AngleAxis(rotation.x, Vector3.up);
        var yQuat = Quaternion.AngleAxis(rotation.y, Vector3.left);

        // Pitch about the left axis is applied first, then yaw about up, so looking up or down
        // does not tilt the axis the view turns around.
        transform.localRotation = xQuat * yQuat;
    }
}
