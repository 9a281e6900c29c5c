// Stand-in for Unity's UnityEngine.Camera: holds the camera settings and does the screen, viewport and
// world conversions for an orthographic or perspective camera; Render draws nothing.
using System;
using System.Linq;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        float _aspect = -1f; // negative: follow the pixel size

        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5f;
        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);
        public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0f);
        public RenderTexture targetTexture { get; set; }
        public int targetDisplay { get; set; }
        public DepthTextureMode depthTextureMode { get; set; }

        /// <summary>The first active and enabled camera tagged "MainCamera", or null.</summary>
        public static Camera main =>
            FindObjectsOfType<Camera>().FirstOrDefault(c => c.isActiveAndEnabled && c.CompareTag("MainCamera"));

        /// <summary>Width over height of the view, unless a value was set.</summary>
        public float aspect
        {
            get => _aspect > 0f ? _aspect : pixelHeight > 0 ? (float)pixelWidth / pixelHeight : 1f;
            set => _aspect = value;
        }

        /// <summary>The view's size in pixels: the viewport rect of the target texture or the screen.</summary>
        public int pixelWidth => Mathf.RoundToInt(TargetWidth * rect.width);
        public int pixelHeight => Mathf.RoundToInt(TargetHeight * rect.height);

        int TargetWidth => targetTexture != null ? targetTexture.width : Screen.width;
        int TargetHeight => targetTexture != null ? targetTexture.height : Screen.height;

        public void Render() { }

        /// <summary>Vertical to horizontal field of view (degrees) for the given aspect.</summary>
        public static float VerticalToHorizontalFieldOfView(float verticalFieldOfView, float aspectRatio) =>
            2f * Mathf.Rad2Deg * (float)Math.Atan(Math.Tan(verticalFieldOfView * Mathf.Deg2Rad * 0.5f) * aspectRatio);

        /// <summary>Screen pixel (x, y) and z = distance in front of the camera to a world point.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 position) =>
            ViewportToWorldPoint(new Vector3(
                (position.x - rect.x * TargetWidth) / pixelWidth,
                (position.y - rect.y * TargetHeight) / pixelHeight,
                position.z));

        /// <summary>World point to screen pixel (x, y) and z = distance in front of the camera.</summary>
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 v = WorldToViewport(position);
            return new Vector3(rect.x * TargetWidth + v.x * pixelWidth, rect.y * TargetHeight + v.y * pixelHeight, v.z);
        }

        /// <summary>Viewport (0..1, 0..1) and z = distance in front of the camera to a world point.</summary>
        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            float halfHeight = HalfHeightAt(position.z);
            var local = new Vector3(
                (position.x - 0.5f) * 2f * halfHeight * aspect,
                (position.y - 0.5f) * 2f * halfHeight,
                position.z);
            return transform.position + transform.rotation * local;
        }

        Vector3 WorldToViewport(Vector3 position)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float halfHeight = HalfHeightAt(local.z);
            if (halfHeight == 0f) return new Vector3(0.5f, 0.5f, local.z);
            return new Vector3(
                local.x / (2f * halfHeight * aspect) + 0.5f,
                local.y / (2f * halfHeight) + 0.5f,
                local.z);
        }

        /// <summary>Half the height of the view at a distance in front of the camera.</summary>
        float HalfHeightAt(float distance) =>
            orthographic ? orthographicSize : distance * Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
    }

    [Flags]
    public enum DepthTextureMode
    {
        None = 0,
        DepthNormals = 2
    }
}
