/*
 * Scales this object so it covers the camera's view on every Update, in the editor too. Awake
 * records the object's starting x:y scale ratio. Update uses _mainCam, or the camera from _camRef
 * when that is unset. It sets the x and y scale to the visible width and height at the object's
 * depth, or keeps the recorded ratio when _preserveAspect is on. The z scale is never changed.
 */
using UnityEngine;

namespace MITEVEX.Core
{
    [ExecuteInEditMode]
    public class ScaleToScreen : MonoBehaviour
    {
        [SerializeField]
        private Camera _mainCam;
        [SerializeField]
        private CameraRef _camRef;
        [SerializeField]
        private bool _preserveAspect;
        private float _arOriginal;
        [SerializeField]
        private bool _fitScreen;

        private float _originalX, _originalY, _originalHeight, _originalWidth;

        void Awake()
        {
            Camera cam = _mainCam;
            if (cam == null)
                cam = _camRef?.cam;
            if (cam == null)
                return;
            
            float ar = cam.aspect;
            _originalHeight = cam.orthographicSize * 2;
            _originalWidth = _originalHeight / ar;

            _originalX = transform.localScale.x;
            _originalY = transform.localScale.y;
            _arOriginal = _originalX / _originalY;
        }

        void Update()
        {
            Camera cam = _mainCam;
            if (cam == null)
                cam = _camRef?.cam;
            if (cam == null)
                return;
            
            float ar = cam.aspect;

            // With both flags on, x and y are multiplied by one shared factor, the smaller of the
            // two fits, so the current x:y ratio is kept.
            if (_preserveAspect && _fitScreen)
            {
                //fit screen
                float width = cam.orthographic
                    ? cam.orthographicSize * 2
                    : 2f * Mathf.Abs(transform.position.z - cam.transform.position.z) * Mathf.Tan(cam.fieldOfView * 0.5f * Mathf.Deg2Rad);
                float fitWidth = width * ar / transform.localScale.x; 
                float fitHeight = width / transform.localScale.y;
                float fit = Mathf.Min(fitWidth, fitHeight);
                transform.localScale = new Vector3(transform.localScale.x*fit, transform.localScale.y*fit, transform.localScale.z);
            }
            else
            {
                if (cam.orthographic)
                {
                    // The orthographic view height is twice orthographicSize: size 5 at aspect 1.6
                    // gives a scale of 16 by 10.
                    float b = cam.orthographicSize * 2;
                    float a = _preserveAspect ? b * _arOriginal : b * ar;

                    transform.localScale = new Vector3(a, b, transform.localScale.z);
                }
                else
                {
                    var tr = transform;
                    float distance = Mathf.Abs(tr.position.z - cam.transform.position.z);

                    // Frustum height at the object's distance: 10 units away with a 60° FOV gives
                    // 2 * 10 * tan(30°) ≈ 11.55.
                    float b = 2f * distance * Mathf.Tan(cam.fieldOfView * 0.5f * Mathf.Deg2Rad);
                    float a = _preserveAspect ? b * _arOriginal : b * cam.aspect;
                    tr.localScale = new Vector3(a, b, tr.localScale.z);
                }
            }
        }
    }
}
