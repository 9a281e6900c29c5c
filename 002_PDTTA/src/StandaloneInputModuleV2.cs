using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// A helper class for standalone input.
/// It exposes the GameObject currently under a pointer.
/// </summary>
public class StandaloneInputModuleV2 : StandaloneInputModule
{
    /// <summary>
    /// This is a cached copy of the module. It is reused until it becomes null, and is then looked
    /// up again from EventSystem.current.
    /// </summary>
    static StandaloneInputModuleV2 currentInput;
    /// <summary>
    ///   <para>Which GameObject are we currently hovering over?.</para>
    /// </summary>
    public GameObject GameObjectUnderPointer(int pointerId)
    {
        // Returns null when this pointer id has no recorded event data yet.
        var lastPointerEventData = GetLastPointerEventData(pointerId);
        if (lastPointerEventData != null)
            return lastPointerEventData.pointerCurrentRaycast.gameObject;
        return null;
    }

    /// <summary>
    ///   <para>Which GameObject are we currently hovering over?.</para>
    /// </summary>
    public GameObject GameObjectUnderPointer()
    {
        // The mouse left-button pointer id is the one the module uses for plain hovering.
        return GameObjectUnderPointer(PointerInputModule.kMouseLeftId);
    }

    public static StandaloneInputModuleV2 instance
    {
        get
        {
            // for some unknown reason my currentInputModule
            // gets lost when testing for mobile in runtime
            // so I keep a static reference of it and used that instead.
            if (currentInput == null)
            {
                // The lookup fails if the active module is of another type, and it needs
                // EventSystem.current to be set.
                currentInput = EventSystem.current.currentInputModule as StandaloneInputModuleV2;
                if (currentInput == null)
                    Debug.LogError("Missing StandaloneInputModuleV2.");
            }

            return currentInput;
        }
    }
}
