/*
 * Caches the attached camera at Awake; the enable and disable handlers do nothing.
 */
using UnityEngine;

[RequireComponent(typeof(Camera))]
public class CameraPan : MonoBehaviour
{
    private Camera _cam;

    private Vector3 _mousePosOnStartPan;
    
    
    private void Awake()
    {
        _cam = GetComponent<Camera>();
    }
    
    private void OnEnable()
    {
    }
    
    private void OnDisable()
    {
    }
}
