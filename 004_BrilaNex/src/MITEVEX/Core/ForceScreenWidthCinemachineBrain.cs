/*
 * Keeps a set world width, and optionally a minimum height, in view through the Cinemachine camera
 * on this object at any screen aspect. When the active virtual camera's lens aspect changes, a
 * half-height is worked out from Width and MinHeight. Orthographic lenses take that value as their
 * size. For perspective lenses, the virtual cameras move back to the distance where that
 * half-height fills the field of view. Each refit ends by invoking _onCamChanged.
 */
using Cinemachine;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Serialization;

namespace MITEVEX.Core
{
    [ExecuteInEditMode]
    [RequireComponent(typeof(CinemachineBrain))]
    public class ForceScreenWidthCinemachineBrain : MonoBehaviour
    {
        [SerializeField] 
        private bool _checkWidth = true;
        public float Width = 12f;
        [SerializeField][FormerlySerializedAs("_checkHeight")]
        private bool _checkMinHeight = false;
        [FormerlySerializedAs("Height")]
        public float MinHeight;

        /// <summary>
        /// Aspect (width / height) of the last fit; Update compares against it so the fit is only
        /// redone on change.
        /// </summary>
        float AR;

        CinemachineBrain _brain;
        CinemachineVirtualCamera _activeVirtualCam;
        Camera _unityCam;

        [SerializeField]
        private UnityEvent _onCamChanged;
        
        private void Start()
        {
            _brain = GetComponent<CinemachineBrain>();
            // Setting it to 0 makes the first playing Update see a change for any real aspect, so
            // the fit is applied once at start.
            AR = 0;
        }

        private void OnEnable()
        {
            _unityCam = GetComponent<Camera>();
            ForceARFix();
        }

        private void Update()
        {
            // Outside Play mode the fit is forced on each editor Update with no change test, so
            // edits to Width or the lens show at once.
            if(!Application.isPlaying)
            {
                ForceARFix();
                return;
            }
            _activeVirtualCam = _brain.ActiveVirtualCamera as CinemachineVirtualCamera;
            if (_activeVirtualCam != null)
            {
                float ar = _activeVirtualCam.State.Lens.Aspect;
                // The 0.0001 tolerance keeps tiny float differences from retriggering the fit.
                if (System.Math.Abs(ar - AR) > 0.0001f)
                {
                    AR = ar;
                    if (_activeVirtualCam.State.Lens.Orthographic)
                        ChangeOrthoGraphicSize();
                    else ChangePosBasedOnFOV();
                }
            }
        }

        public void ForceARFix()
        {
            // Fetches the brain and cameras itself, since OnEnable calls this before Start has set
            // _brain.
            _brain = GetComponent<CinemachineBrain>();
            _activeVirtualCam = _brain.ActiveVirtualCamera as CinemachineVirtualCamera;
            _unityCam = GetComponent<Camera>();

            if (Application.isPlaying == false)
            {
                if (_activeVirtualCam != null)
                {
                    // Outside Play mode the Unity camera's aspect is used instead of the virtual
                    // camera's lens aspect.
                    AR = _unityCam.aspect;
                    if (_activeVirtualCam.State.Lens.Orthographic)
                        ChangeOrthoGraphicSize();
                    else ChangePosBasedOnFOV();
                }
            }
            else
            {
                if (_activeVirtualCam != null)
                {
                    AR = _activeVirtualCam.State.Lens.Aspect;
                    if (_activeVirtualCam.State.Lens.Orthographic)
                        ChangeOrthoGraphicSize();
                    else ChangePosBasedOnFOV();
                }
            }
        }

        void ChangePosBasedOnFOV()
        {
            float FOV;
            FOV = _activeVirtualCam.m_Lens.FieldOfView;

            float fHalfHeight = 0;
            if (_checkWidth)
            {
                // Half of the height that shows Width at this aspect: Width 12 at AR 16/9 gives 12
                // / 1.778 * 0.5 = 3.375. If _checkWidth is off this stays 0.
                fHalfHeight = Width / AR * 0.5f;
            }

            if (_checkMinHeight && fHalfHeight < MinHeight * 0.5)
            {
                // Raises the half-height to half of MinHeight; with MinHeight 10 the 3.375 above
                // becomes 5.
                fHalfHeight = MinHeight * AR * 0.5f / AR;
            }
            // Distance at which the half-height fills half the vertical FOV, for example 3.375 /
            // tan(30°) ≈ 5.85 for a 60° FOV.
            float fRequiredDistance = fHalfHeight / Mathf.Tan(FOV * 0.5f * Mathf.Deg2Rad);

            var offsetVector = new Vector3(0, 0, -fRequiredDistance);

            _unityCam.orthographicSize = fHalfHeight;

            // Every virtual camera in the scene is moved, not only the active one. Each goes to
            // the offset transformed by its parent, or to the raw offset when it has no parent.
            var vCams = FindObjectsOfType<CinemachineVirtualCamera>();
            foreach (var vCam in vCams)
            {
                Vector3 localPos = offsetVector;
                Quaternion parentRotation = Quaternion.identity;
                if (vCam.transform.parent != null)
                {
                    localPos = vCam.transform.parent.TransformPoint(offsetVector);
                    parentRotation = vCam.transform.parent.rotation;
                }
                vCam.ForceCameraPosition(localPos, parentRotation);
            }
            
            _onCamChanged?.Invoke();
        }

        void ChangeOrthoGraphicSize()
        {
            float fHalfHeight = 0;
            if (_checkWidth)
            {
                fHalfHeight = Width / AR * 0.5f;
            }
            if (_checkMinHeight && fHalfHeight < MinHeight * 0.5)
            {
                fHalfHeight = MinHeight * AR * 0.5f / AR;
            }

            _activeVirtualCam = _brain.ActiveVirtualCamera as CinemachineVirtualCamera;

            // In edit mode all virtual cameras and the Unity camera take the size; in Play mode
            // only the active virtual camera does.
            if (Application.isPlaying == false)
            {
                _unityCam.orthographicSize = fHalfHeight;
                var vCams = FindObjectsOfType<CinemachineVirtualCamera>();
                foreach (var vCam in vCams)
                {
                    vCam.m_Lens.OrthographicSize = fHalfHeight;
                }
            }
            else
            {
                if(_activeVirtualCam != null)
                {
                    _activeVirtualCam.m_Lens.OrthographicSize = fHalfHeight;
                }
            }
            
            _onCamChanged?.Invoke();
        }
    }
}
