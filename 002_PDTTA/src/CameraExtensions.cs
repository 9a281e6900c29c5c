/*
 * Derives the visible world-space extent of an orthographic camera from orthographicSize, which is
 * half the view height, and aspect, which is width over height.
 */
using UnityEngine;

public static class CameraExtensions {
    /// <summary>
    /// Example: a size of 5 and an aspect of 16/9 give a half-width of about 8.89 and a full width
    /// of about 17.78.
    /// </summary>
    public static float HalfWidthWorldSpace(this Camera cam) {
        var height = cam.orthographicSize;
        var horizontalRatio = cam.aspect;
        return height * horizontalRatio;
    }

    public static float WidthWorldSpace(this Camera cam) {
        var height = cam.orthographicSize;
        var aspect = cam.aspect;
        return height * 2.0f * aspect;
    }

    public static float HalfHeightWorldSpace(this Camera cam) {
        return cam.orthographicSize;
    }

    public static float HeightWorldSpace(this Camera cam) {
        var height = cam.orthographicSize;
        return height * 2.0f;
    }
}
