using UnityEngine;

/// <summary>
/// Scales this transform to the orthographic camera view, running in the editor too.
/// </summary>
[ExecuteInEditMode]
public class ScaleToScreen : MonoBehaviour
{
    [SerializeField] private Camera _mainCam;
    
    // Will be used if _mainCam is not set
    [SerializeField] private CameraRef _camRef;
    [SerializeField] private bool _preserveAspect = false;

    private float _arOriginal;
    [SerializeField] private bool _fitScreen = false;
    private float _originalX;
    private float _originalY;
    private float _originalHeight;
    private float _originalWidth;

    void Awake()
    {
        Camera cam = _mainCam;
        if (cam == null)
            cam = _camRef?.cam;
        
        if (cam == null)
            return;
        
        // Camera.aspect is width divided by height.
        float screenAspectRatio = cam.aspect;
            
        _originalHeight = cam.orthographicSize * 2;
        // Divides by the aspect where Update multiplies; for a 16:9 view of height 10 this gives
        // 5.625, not 17.78.
        _originalWidth = _originalHeight / screenAspectRatio;
    
        _originalX = transform.localScale.x;
        _originalY = transform.localScale.y;
        // Aspect of the starting scale, used to keep proportions in the stretch mode.
        _arOriginal = _originalX / _originalY; 
    }

    // Update is called once per frame
    void Update()
    {
        Camera cam = _mainCam;
        if (cam == null)
            cam = _camRef?.cam;
        
        if (cam == null)
            return;
        
        float screenAspectRatio = cam.aspect;
        
        // Fit on screen in both directions
        if (_preserveAspect && _fitScreen)
        {
            // Camera height is defined by its orthographic size
            var screenHeight = cam.orthographicSize * 2;

            // Screen width can be calculated by multiplying height by aspect ratio
            float screenWidth = screenHeight * screenAspectRatio;

            // The screen width and height defined by our camera is in world space i.e. unity units.
            // We need to calculate a scale relative to the transform's local scale.
            // We just divide screen width and height by the local scale
            float scaleWidth = screenWidth / transform.localScale.x;
            // Ratio between the view size and the current scale; multiplying below gives the
            // largest uniform scale that still fits.
            float scaleHeight = screenHeight / transform.localScale.y;

            // To make it fit at least 1 direction we choose the smallest scale and apply the both dimensions
            float scale = Mathf.Min(scaleWidth, scaleHeight);

            // The result is the same for any starting scale, so repeated Updates give a stable
            // value; z is forced to 1.
            transform.localScale = new Vector3(transform.localScale.x * scale, transform.localScale.y * scale, 1f);

            return;
        }

        // Stretch in either both directions or just fit X

        // Camera height is defined by its orthographic size
        var screenHeight2 = cam.orthographicSize * 2;


        // If aspect ratio is to preserved, we use the aspect ratio of our original scale in order to adjust the width
        // Else if AR should not be preserved we use the current screen aspect ratio to adjust the width
        float screenWidth2 = _preserveAspect ? screenHeight2 * _arOriginal : screenHeight2 * screenAspectRatio; 

        // To cover at least the x axis the width is set.
        // Height is set so it covers entire transforms original height. So it is the same as when 'preserve aspect' is unchecked
        transform.localScale = new Vector3(screenWidth2, screenHeight2, 1f);
    }
}
