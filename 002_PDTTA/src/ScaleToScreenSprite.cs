/*
 * Each frame, including in edit mode, resizes the sprite's drawing size to cover an orthographic
 * camera's view. It uses _mainCam or else _camRef's camera.
 */
using UnityEngine;

[ExecuteInEditMode]
[RequireComponent(typeof(SpriteRenderer))]
public class ScaleToScreenSprite : MonoBehaviour
{
    [SerializeField] private Camera _mainCam;
    
    // Will be used if _mainCam is not set
    [SerializeField] private CameraRef _camRef;
    
    void Awake()
    {
    }

    void Start()
    {
        Update();
    }

    void OnEnable()
    {
    }
    
    

    // Update is called once per frame
    void Update()
    {
        Camera cam = _mainCam;
        if (cam == null)
            cam = _camRef?.cam;
        
        if (cam == null)
            return;
        
        float screenInvAspectRatio = cam.aspect;

        float height = cam.orthographicSize * 2;
        // Example: orthographic size 5 at aspect 16/9 gives height 10 and width about 17.78.
        // SpriteRenderer.size only takes effect in Sliced or Tiled draw mode.
        float width = height * screenInvAspectRatio;

        GetComponent<SpriteRenderer>().size = new Vector2(width, height);
    }
}
