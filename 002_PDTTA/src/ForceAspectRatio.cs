/*
 * Letterboxes or pillarboxes the attached camera once, at start, so the image it renders keeps
 * targetaspect whatever the window shape is.
 */
using UnityEngine;

public class ForceAspectRatio : MonoBehaviour {

    public float targetaspect = 16.0f / 9.0f;

    // Use this for initialization
    void Start () {
        float windowaspect = (float)Screen.width / Screen.height;
        // Below 1 the window is narrower than the target. For example, 4:3 against 16:9 gives
        // 1.333 / 1.778 = 0.75, so the viewport height becomes 0.75 and y becomes 0.125.
        float scaleheight = windowaspect / targetaspect;
        Camera camera = GetComponent<Camera>();

        if (scaleheight < 1.0f)
        {
            Rect rect = camera.rect;

            rect.width = 1.0f;
            rect.height = scaleheight;
            rect.x = 0;
            rect.y = (1.0f - scaleheight) / 2.0f;

            camera.rect = rect;
        }
        else // add pillarbox
        {
            // For example, a 21:9 window gives scaleheight 1.3125, which makes the width 0.762 and
            // x 0.119.
            float scalewidth = 1.0f / scaleheight;

            Rect rect = camera.rect;

            rect.width = scalewidth;
            rect.height = 1.0f;
            rect.x = (1.0f - scalewidth) / 2.0f;
            rect.y = 0;

            camera.rect = rect;
        }

    }
}
