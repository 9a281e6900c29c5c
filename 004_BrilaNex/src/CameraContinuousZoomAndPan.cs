/*
 * Keeps a desired orthographic size for a camera, moving it by scroll direction and clamping it
 * between a set minimum and maximum. Each zoom step is proportional to the current desired size
 * times the frame time, so a step covers the same share of the view at any zoom level. ResetZoom
 * puts the camera's real size back to the value it had at Awake.
 */
using UnityEngine;

[RequireComponent(typeof(Camera))]
public class CameraContinuousZoomAndPan : MonoBehaviour
{
    [SerializeField] private float _zoomSpeed=1f;
    [SerializeField] private float _zoomLerpSpeed=1f;
    private Camera _cam;
    private float _initialOrthographiSize;
    [SerializeField] private float _minOrthoGraphicSize;
    [SerializeField] private float _maxOrthoGraphicSize;
    [SerializeField] private bool _invertScroll;
    [SerializeField] private bool _followMouse;
    
    
    private float _desiredOrthographicSize;
    private Vector3 _desiredPos;
    private Vector3 _mousePosOnStartPan;
    private bool _panning;

    private void Awake()
    {
        _cam = GetComponent<Camera>();
        // The initial size is captured once here and is what ResetZoom restores.
        _initialOrthographiSize = _cam.orthographicSize;
        _desiredOrthographicSize = _initialOrthographiSize;
    }
    
    private void OnEnable()
    {
    }
    
    private void OnDisable()
    {
    }

    private void Update()
    {
    }

    public void Zoom(float scrollY)
    {
        // Scrolling down (negative) gives +1, which grows the size and zooms out. Scrolling up, or
        // a scroll of exactly zero, gives -1.
        float invert = scrollY < 0 ? 1 : -1;
        
        // With inversion on, this factor flips the direction of the zoom;
        // only the sign of scrollY matters, not its size.
        UpdateOrthographicSize((_invertScroll?-1f:1f) * invert * _zoomSpeed * _desiredOrthographicSize * Time.deltaTime);
    }

    private void UpdateOrthographicSize(float zoomSpeed)
    {
        _desiredOrthographicSize += zoomSpeed;
        // With min 2 and max 10, a desired size of 9.8 plus a step of 0.5 clamps to 10.
        _desiredOrthographicSize = Mathf.Clamp(_desiredOrthographicSize, _minOrthoGraphicSize, _maxOrthoGraphicSize);

    }

    public void ResetZoom()
    {
        // Only the camera changes here; _desiredOrthographicSize keeps its current value.
        _cam.orthographicSize = _initialOrthographiSize;
    }
}
