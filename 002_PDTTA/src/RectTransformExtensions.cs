using UnityEngine;

public static class RectTransformExtensions {
    /// <summary>
    /// Get the world rect of a RectTransform from its world corners.
    /// </summary>
    public static Rect GetWorldRect(this RectTransform rt, Vector2 scale) {
        Vector3[] corners = new Vector3[4];
        rt.GetWorldCorners(corners);

        var bottomLeft = corners[0];
        var topRight = corners[2];

        var width = (topRight.x - bottomLeft.x);
        var height = (topRight.y - bottomLeft.y);

        // Assumes no rotation; for a rotated rect these corners don't give the true bounds.
        return new Rect(corners[0].x, corners[0].y, width, height);
    }
}
