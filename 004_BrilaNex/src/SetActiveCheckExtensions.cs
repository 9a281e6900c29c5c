using UnityEngine;

/// <summary>
/// Show and hide helpers that only touch the object when its state really changes, so OnEnable and
/// OnDisable do not run again for an object that is already shown or hidden.
/// </summary>
public static class SetActiveCheckExtensions
{
    public static void SetActiveCheckDisplay(this GameObject gameObject, bool active)
    {
        if (gameObject.activeSelf != active)
        {
            gameObject.SetActive(active);
        }
    }

    /// <summary>
    /// Like SetActiveCheckDisplay; showing also switches on a Canvas on the object that was
    /// switched off, so the canvas is drawn again.
    /// </summary>
    public static void SetActiveCheckCanvasDisplay(this GameObject gameObject, bool active)
    {
        gameObject.SetActiveCheckDisplay(active);
        var canvas = gameObject.GetComponent<Canvas>();
        if (active && canvas != null && !canvas.enabled)
        {
            canvas.enabled = true;
        }
    }
}
