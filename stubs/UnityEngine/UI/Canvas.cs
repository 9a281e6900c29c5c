// Stand-in for Unity's canvas types (UnityEngine): Canvas, CanvasGroup, RenderMode, RectTransformUtility and the driven-rect tracker; values only, except that ForceUpdateCanvases runs the pending UI layout.
using System;
using UnityEngine.UI;

namespace UnityEngine
{
    public enum RenderMode
    {
        ScreenSpaceOverlay,
        ScreenSpaceCamera,
        WorldSpace
    }

    [RequireComponent(typeof(RectTransform))]
    public sealed class Canvas : Behaviour
    {
        public RenderMode renderMode { get; set; } = RenderMode.ScreenSpaceOverlay;
        public Camera worldCamera { get; set; }
        public float planeDistance { get; set; } = 100f;

        /// <summary>Brings the UI layout up to date now: layout groups whose children or size changed
        /// and every rect marked for rebuild are laid out.</summary>
        public static void ForceUpdateCanvases()
        {
            foreach (LayoutGroup group in FindObjectsOfType<LayoutGroup>())
            {
                group.MarkIfChanged();
            }
            LayoutRebuilder.RebuildPending();
        }
    }

    public sealed class CanvasGroup : Behaviour
    {
        float _alpha = 1f;

        public float alpha
        {
            get => _alpha;
            set => _alpha = Mathf.Clamp01(value);
        }
    }

    public static class RectTransformUtility
    {
        /// <summary>A world point on the screen: through the camera, or the point itself for an
        /// overlay canvas (no camera).</summary>
        public static Vector2 WorldToScreenPoint(Camera cam, Vector3 worldPoint) =>
            cam == null ? new Vector2(worldPoint.x, worldPoint.y) : (Vector2)cam.WorldToScreenPoint(worldPoint);
    }

    [Flags]
    public enum DrivenTransformProperties
    {
        None = 0,
        AnchoredPositionX = 1 << 1,
        AnchoredPositionY = 1 << 2,
        AnchorMaxX = 1 << 5,
        AnchorMaxY = 1 << 6,
        SizeDeltaX = 1 << 9,
        SizeDeltaY = 1 << 10
    }

    /// <summary>Unity uses it to lock driven values in the inspector; there is no inspector here.</summary>
    public struct DrivenRectTransformTracker
    {
        public void Add(Object driver, RectTransform rectTransform, DrivenTransformProperties drivenProperties) { }

        public void Clear() { }
    }
}
