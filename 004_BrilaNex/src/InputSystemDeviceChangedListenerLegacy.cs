/*
 * Polls the legacy Input API every frame to work out which kind of device was used last. Detect
 * checks in a fixed priority: touch, joystick buttons, joystick axes, mouse buttons, scroll, then
 * any key. Mouse motion is used only when all of those find nothing. A frame with no input (None)
 * never overwrites LastInputType, so the last device persists while idle. The event fires only
 * when the type actually changes.
 */
using UnityEngine;
using UnityEngine.Events;

public class InputSystemDeviceChangedListenerLegacy : MonoSingleton<InputSystemDeviceChangedListenerLegacy>
{
    public enum InputType
    {
        None,
        Touch,
        Gamepad,
        MouseKeyboard,
    }

    [Tooltip("Joystick axis magnitude above which it counts as 'used'. Tune to avoid drift noise.")]
    [SerializeField] float _gamepadAxisThreshold = 0.2f;

    [Tooltip("Fired whenever the active input type changes.")]
    [SerializeField] UnityEvent _onInputTypeChanged;

    static readonly string[] JoystickAxes =
    {
        "IFE Left Joystick Horizontal", "IFE Left Joystick Vertical",
        "IFE Dpad X", "IFE Dpad Y",
    };

    /// <summary>
    /// This is the mouse position from the previous frame. Awake seeds it so the first Update does
    /// not count as motion.
    /// </summary>
    Vector3 _prevMousePos;

    public InputType LastInputType { get; private set; } = InputType.None;
    public UnityEvent OnInputTypeChanged => _onInputTypeChanged;

    protected override void Awake()
    {
        base.Awake();
        _prevMousePos = Input.mousePosition;
    }

    void Update()
    {
        var detected = Detect();
        
        // Mouse motion counts as mouse/keyboard input even without a click.
        var mouseDelta = _prevMousePos;
        _prevMousePos = Input.mousePosition;
        // mouseDelta holds the previous position, not a difference. The test is simply whether the
        // position changed since last frame.
        var mouseMoved = Input.mousePresent && Input.mousePosition != mouseDelta;

        if (detected == InputType.None && mouseMoved)
        {
            detected = InputType.MouseKeyboard;
        }

        // Holding a stick returns Gamepad every frame, but the event fires only on the first frame
        // after switching from another type.
        if (detected == InputType.None || detected == LastInputType)
        {
            return;
        }

        LastInputType = detected;
        _onInputTypeChanged?.Invoke();
    }

    InputType Detect()
    {
        // Touch first - mobile devices can still reach gamepad/mouse checks via emulation.
        if (Input.touchCount > 0)
        {
            return InputType.Touch;
        }

        // Any joystick button (button0..button19 are KeyCode.JoystickButton0..19).
        for (var i = 0; i < 20; i++)
        {
            // GetKeyDown is true only on the frame a button is pressed, so a held button does not
            // count again.
            if (Input.GetKeyDown((KeyCode)((int)KeyCode.JoystickButton0 + i)))
            {
                return InputType.Gamepad;
            }
        }

        // Joystick axes past deadzone.
        foreach (var axis in JoystickAxes)
        {
            if (Mathf.Abs(Input.GetAxisRaw(axis)) > _gamepadAxisThreshold)
            {
                return InputType.Gamepad;
            }
        }

        if (Input.GetMouseButtonDown(0) || Input.GetMouseButtonDown(1) || Input.GetMouseButtonDown(2))
        {
            return InputType.MouseKeyboard;
        }

        if (Input.mouseScrollDelta.sqrMagnitude > 0f)
        {
            return InputType.MouseKeyboard;
        }

        // anyKeyDown is also true for joystick buttons. This check must stay after the joystick
        // loop, or gamepad presses would read as mouse/keyboard.
        if (Input.anyKeyDown)
        {
            return InputType.MouseKeyboard;
        }

        return InputType.None;
    }

    public bool IsTouch => LastInputType == InputType.Touch;
    public bool IsGamepad => LastInputType == InputType.Gamepad;
    public bool IsMouseKeyboard => LastInputType == InputType.MouseKeyboard;
}
