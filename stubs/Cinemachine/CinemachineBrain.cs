// Stand-in for Cinemachine 2's brain: the live virtual camera is the enabled one of highest priority (the most
// recently enabled on a tie); each LateUpdate its place and lens go onto the Camera at once (no blending).
using System;
using UnityEngine;

namespace Cinemachine
{
    /// <summary>How the brain blends between cameras (held only; changes are cuts here).</summary>
    [Serializable]
    public struct CinemachineBlendDefinition
    {
        public enum Style
        {
            Cut,
            EaseInOut,
        }

        public Style m_Style;
        public float m_Time;

        public CinemachineBlendDefinition(Style style, float time)
        {
            m_Style = style;
            m_Time = time;
        }
    }

    public class CinemachineBrain : MonoBehaviour
    {
        public CinemachineBlendDefinition m_DefaultBlend =
            new CinemachineBlendDefinition(CinemachineBlendDefinition.Style.EaseInOut, 2f);

        /// <summary>The Unity camera on the brain's object.</summary>
        public Camera OutputCamera => GetComponent<Camera>();

        /// <summary>The live virtual camera, or null when none is enabled.</summary>
        public ICinemachineCamera ActiveVirtualCamera
        {
            get
            {
                CinemachineVirtualCamera live = Live();
                if (live != null) TakeOutputCameraLens(live, OutputCamera);
                return live;
            }
        }

        static CinemachineVirtualCamera Live()
        {
            CinemachineVirtualCamera best = null;
            foreach (CinemachineVirtualCamera vcam in CinemachineVirtualCamera.Enabled)
            {
                if (vcam != null && vcam.isActiveAndEnabled && (best == null || vcam.Priority >= best.Priority))
                    best = vcam;
            }
            return best;
        }

        /// <summary>Gives the lens the output camera's aspect and projection (the screen's aspect without one).</summary>
        internal static void TakeOutputCameraLens(CinemachineVirtualCamera vcam, Camera output)
        {
            if (output != null)
            {
                vcam.m_Lens.Aspect = output.aspect;
                vcam.m_Lens.Orthographic = output.orthographic;
            }
            else
            {
                vcam.m_Lens.Aspect = Screen.height > 0 ? (float)Screen.width / Screen.height : 1f;
            }
        }

        void LateUpdate()
        {
            Camera output = OutputCamera;
            foreach (CinemachineVirtualCamera vcam in CinemachineVirtualCamera.Enabled.ToArray())
            {
                if (vcam != null) TakeOutputCameraLens(vcam, output);
            }
            CinemachineVirtualCamera live = Live();
            if (live == null) return;
            transform.position = live.transform.position;
            transform.rotation = live.transform.rotation;
            if (output == null) return;
            output.orthographicSize = live.m_Lens.OrthographicSize;
            output.fieldOfView = live.m_Lens.FieldOfView;
        }
    }
}
