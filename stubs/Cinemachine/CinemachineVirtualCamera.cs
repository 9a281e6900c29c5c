// Stand-in for Cinemachine 2's virtual camera: holds its lens, priority and follow target (it does not move to
// follow); the brain picks the active one and copies it onto the Unity camera.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Cinemachine
{
    /// <summary>A camera the brain can make live.</summary>
    public interface ICinemachineCamera
    {
    }

    /// <summary>The lens a virtual camera asks for; Aspect and Orthographic come from the output camera.</summary>
    [Serializable]
    public struct LensSettings
    {
        public float FieldOfView;
        public float OrthographicSize;

        public float Aspect { get; internal set; }
        public bool Orthographic { get; internal set; }
    }

    /// <summary>The result of a virtual camera's update.</summary>
    public struct CameraState
    {
        public LensSettings Lens;
    }

    public class CinemachineVirtualCamera : MonoBehaviour, ICinemachineCamera
    {
        /// <summary>The enabled virtual cameras, most recently enabled last.</summary>
        internal static readonly List<CinemachineVirtualCamera> Enabled = new List<CinemachineVirtualCamera>();

        [SerializeField] int m_Priority = 10;
        [SerializeField] Transform m_Follow;

        public LensSettings m_Lens = new LensSettings { FieldOfView = 40f, OrthographicSize = 10f };

        public int Priority
        {
            get => m_Priority;
            set => m_Priority = value;
        }

        public Transform Follow
        {
            get => m_Follow;
            set => m_Follow = value;
        }

        public CameraState State => new CameraState { Lens = m_Lens };

        /// <summary>Puts the camera at the given place at once.</summary>
        public void ForceCameraPosition(Vector3 pos, Quaternion rot)
        {
            transform.position = pos;
            transform.rotation = rot;
        }

        void OnEnable()
        {
            Enabled.Remove(this);
            Enabled.Add(this);
            CinemachineBrain brain = FindObjectOfType<CinemachineBrain>();
            CinemachineBrain.TakeOutputCameraLens(this, brain != null ? brain.OutputCamera : null);
        }

        void OnDisable()
        {
            Enabled.Remove(this);
        }
    }
}
