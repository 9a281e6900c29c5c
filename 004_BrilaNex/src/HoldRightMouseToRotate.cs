/*
 * While the right mouse button is held, horizontal mouse movement sets a target yaw. Every frame
 * the object turns toward that yaw by a fixed fraction, keeping its pitch and roll.
 */
using UnityEngine;

public class HoldRightMouseToRotate : MonoBehaviour
{
    [SerializeField] private float _mouseInfluence = 10;
    [SerializeField] private float _followSpeed = 1;
    private Vector3 _prevMousePos;

    private float _desiredYRot;

    private void Start()
    {
        _desiredYRot = transform.rotation.eulerAngles.y;
        _prevMousePos = Input.mousePosition;
    }
    
    private void Update()
    {
        var curEulers = transform.rotation.eulerAngles;
        
        if (Input.GetMouseButton(1))
        {
            var delta = Input.mousePosition - _prevMousePos;
            Debug.Log("Delta:" + delta);
            if (delta.x != 0)
            {
                Debug.Log(delta.x);
         
                // The target is measured from the current yaw, not the last target: with influence
                // 10, a 3-pixel move aims 30° past where the object now faces.
                _desiredYRot = curEulers.y + delta.x * _mouseInfluence;
            }
        }

        // _followSpeed is a fraction per frame, and 1 snaps straight to the target.
        var rot = Mathf.LerpAngle(curEulers.y, _desiredYRot, _followSpeed);
        
        transform.rotation = Quaternion.Euler(curEulers.x, rot, curEulers.z);
        
        // The mouse position is stored every frame, even without the button held, so pressing the
        // button does not produce a jump.
        _prevMousePos = Input.mousePosition;
    }
}
