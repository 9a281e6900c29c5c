/*
 * Moves this object with the horizontal and vertical input axes relative to where the given camera
 * faces, at _moveSpeed units per second.
 */
using UnityEngine;

public class FirstPersonCameraTranslation : MonoBehaviour
{
    [SerializeField]private Camera _camera;
    
    [SerializeField]private float _moveSpeed;
    
    private void Update()
    {
        var xAxis = Input.GetAxis("Horizontal");
        var yAxis = Input.GetAxis("Vertical");

        if (xAxis != 0 || yAxis != 0)
        {
            // The camera's forward includes its pitch, so looking down while moving forward also
            // moves downward.
            transform.localPosition += (xAxis * _camera.transform.right + yAxis * _camera.transform.forward) *
                                       (Time.deltaTime * _moveSpeed);
        }
    }
}
