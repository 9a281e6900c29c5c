/*
 * Shows only the child among "Touch", "Gamepad" and "MouseAndKeyboard" that matches the input type
 * last reported by the device listener singleton. Awake caches the children by name. OnEnable
 * subscribes to the listener's change event and applies the current type at once, so the right
 * child shows without waiting for the next device change. OnDisable unsubscribes. A missing child
 * is skipped, but its activate and deactivate events still fire.
 */
using UnityEngine;
using UnityEngine.Events;
using Pixelplacement;

public class InputDeviceDependentVisibility : MonoBehaviour
{
    /// <summary>
    /// These are null when Awake finds no direct child with the exact name.
    /// </summary>
    GameObject _touchChild;
    GameObject _gamepadChild;
    GameObject _mouseAndKeyboardChild;

    [Header("Child GameObjects named 'Touch', 'Gamepad' and 'MouseAndKeyboard'")]
    [Header("are activated/deactivated automatically.")]
    [Header("Events below are for additional logic only.")]
    public UnityEvent OnTouchActivated;
    public UnityEvent OnTouchDeactivated;
    public UnityEvent OnGamepadActivated;
    public UnityEvent OnGamepadDeactivated;
    public UnityEvent OnMouseAndKeyboardActivated;
    public UnityEvent OnMouseAndKeyboardDeactivated;

    void Awake()
    {
        _touchChild = FindChild("Touch");
        _gamepadChild = FindChild("Gamepad");
        _mouseAndKeyboardChild = FindChild("MouseAndKeyboard");
    }

    void OnEnable()
    {
        // If there is no listener, nothing subscribes and the children keep their scene state
        // until the next enable.
        var listener = InputSystemDeviceChangedListenerLegacy.instance;
        if (listener == null)
        {
            return;
        }

        listener.OnInputTypeChanged.AddListener(OnInputDeviceChanged);
        ApplyInputType(listener.LastInputType);
    }

    void OnDisable()
    {
        if (InputSystemDeviceChangedListenerLegacy.InstanceIsNull)
        {
            return;
        }

        InputSystemDeviceChangedListenerLegacy.instance.OnInputTypeChanged?.RemoveListener(OnInputDeviceChanged);
    }

    void OnInputDeviceChanged()
    {
        var listener = InputSystemDeviceChangedListenerLegacy.instance;
        if (listener == null)
        {
            return;
        }

        ApplyInputType(listener.LastInputType);
    }

    /// <summary>
    /// Each case deactivates the other two children before activating its own. Type None matches no
    /// case, so nothing changes and no event fires.
    /// </summary>
    void ApplyInputType(InputSystemDeviceChangedListenerLegacy.InputType type)
    {
        switch (type)
        {
            case InputSystemDeviceChangedListenerLegacy.InputType.Touch:
                SetChild(_gamepadChild, false);
                OnGamepadDeactivated?.Invoke();
                SetChild(_mouseAndKeyboardChild, false);
                OnMouseAndKeyboardDeactivated?.Invoke();
                SetChild(_touchChild, true);
                OnTouchActivated?.Invoke();
                break;

            case InputSystemDeviceChangedListenerLegacy.InputType.Gamepad:
                SetChild(_touchChild, false);
                OnTouchDeactivated?.Invoke();
                SetChild(_mouseAndKeyboardChild, false);
                OnMouseAndKeyboardDeactivated?.Invoke();
                SetChild(_gamepadChild, true);
                OnGamepadActivated?.Invoke();
                break;

            case InputSystemDeviceChangedListenerLegacy.InputType.MouseKeyboard:
                SetChild(_touchChild, false);
                OnTouchDeactivated?.Invoke();
                SetChild(_gamepadChild, false);
                OnGamepadDeactivated?.Invoke();
                SetChild(_mouseAndKeyboardChild, true);
                OnMouseAndKeyboardActivated?.Invoke();
                break;
        }
    }

    GameObject FindChild(string childName)
    {
        var t = transform.Find(childName);
        // Find with a plain name searches direct children only, not grandchildren.
        return t != null ? t.gameObject : null;
    }

    static void SetChild(GameObject child, bool active)
    {
        if (child != null)
        {
            child.SetActiveCheckDisplay(active);
        }
    }
}
