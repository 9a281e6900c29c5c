/*
 * Feeds the UI event system a virtual cursor steered by a handset D-pad, or else by the standard
 * Horizontal and Vertical axes. On enable it registers itself as the input override of
 * GameManager's input module and places the cursor at a fraction of the screen. If no module is
 * available yet, it retries every Update. On disable it removes the override only if that override
 * is still itself. Cursor speed eases up from zero while a direction is held and resets on
 * release, and the position is clamped to the screen. Clicks come from button A when a gamepad is
 * reported, otherwise from the mouse.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;

public class IFEHandsetVirtualCursorInput : BaseInput
{
    // IFE Input (via IFEReader):-------
    public const KeyCode BTN_PAUSE = KeyCode.JoystickButton7;  // START button
    public const KeyCode BTN_PAUSE_ALT = KeyCode.JoystickButton3; // HOME button
    public const KeyCode BTN_BACK = KeyCode.JoystickButton1; // RTN button
    public const KeyCode BTN_CLICK = KeyCode.JoystickButton0; // BUTTON A
    
    public const KeyCode BTN_SPECIAL_ACTION = KeyCode.JoystickButton2;
    public const string AXIS_DPAD_H = "IFE Dpad X"; // D-PAD LEFT/RIGHT
    public const string AXIS_DPAD_V = "IFE Dpad Y"; // D-PAD UP/DOWN
    // ----------------------------------


    [SerializeField] private Vector3 _virtualCursor;
    /// <summary>
    /// These are fractions of screen width and height: (0.5, 0.5) gives 960x540 on a 1920x1080
    /// screen.
    /// </summary>
    [SerializeField] private Vector2 _startPosOnScreen = Vector2.one*0.5f;

    private float _mouseSpeed;
    [SerializeField]
    private float _mouseRampUpDuration = 1.5f;
    [SerializeField]
    private float _mouseMaxSpeed = 800;
    [SerializeField]
    private Ease _mouseRampUpEase = Ease.InQuad;
    private float _mouseInterpolation = 0;

    /// <summary>
    /// This is the most recently enabled instance. It is cleared on disable only if it still points
    /// here.
    /// </summary>
    public static IFEHandsetVirtualCursorInput current { get; private set; }
    private bool _assigned = false;
    
    protected override void OnEnable()
    {
        current = this;
        AssignSelfAsInputOverride();
        
        _virtualCursor = new Vector3(Screen.width * _startPosOnScreen.x, Screen.height * _startPosOnScreen.y);
    }
    
    protected override void OnDisable()
    {
        if (current == this) current = null;

        BaseInputModule curEventSystem = GameManager.instance.InputModule;
        if(curEventSystem != null)
            if (curEventSystem.inputOverride == this)
                curEventSystem.inputOverride = null;
        base.OnDisable();
    }
    
    void AssignSelfAsInputOverride()
    {
        BaseInputModule curEventSystem = GameManager.instance.InputModule;

        if (curEventSystem != null)
        {
            curEventSystem.inputOverride = this;
            _assigned = true;
        }

        // base.OnEnable runs here rather than in OnEnable, so it runs again on every retry from
        // Update.
        base.OnEnable();
    }

    public override bool mousePresent => true;

    public override Vector2 mousePosition => _virtualCursor;

    private bool _suppressMoveNextFrame = false;
    /// <summary>
    /// Jumps the virtual cursor straight to a screen position. MoveCursor still clamps it to the
    /// screen on the next Update.
    /// </summary>
    public void SetCursorPosition(Vector2 screenPos)
    {
        _virtualCursor = screenPos;
        _suppressMoveNextFrame = true; 
    }

    // Get button state from controller if connected, mouse button otherwise
    static bool ControllerConnected => MonoSingleton<InputSystemDeviceChangedListenerLegacy>.instance != null && MonoSingleton<InputSystemDeviceChangedListenerLegacy>.instance.IsGamepad;
    /// <summary>
    /// Only button 0 is emulated, so the right and middle buttons always report not pressed.
    /// </summary>
    public override bool GetMouseButtonDown(int button)
    {
        if (button != 0) return false;
        if (!ControllerConnected) return base.GetMouseButtonDown(button);
        // GetKeyDown is true only in the frame button A goes down, matching mouse-down behaviour.
        return Input.GetKeyDown(BTN_CLICK);
    }

    public override bool GetMouseButtonUp(int button)
    {
        if (button != 0) return false;
        if (!ControllerConnected) return base.GetMouseButtonUp(button);
        return Input.GetKeyUp(BTN_CLICK);
    }
    
    public override bool GetMouseButton(int button)
    {
        if (button != 0) return false;
        if (!ControllerConnected) return base.GetMouseButton(button);
        return Input.GetKey(BTN_CLICK);
    }
    
    private void Update()
    {
        if (!_assigned)
        {
            AssignSelfAsInputOverride();
        }
        
        MoveCursor();
        HandleSystemButtons();
    }

    private void MoveCursor()
    {
        // Whatever their names, the first value becomes the x movement and the second the y
        // movement in the vector below.
        float vertical = Input.GetAxis(AXIS_DPAD_H);
        float horizontal = Input.GetAxis(AXIS_DPAD_V);
        
        // The standard axes are used only when both handset axes read exactly zero.
        if (vertical == 0 && horizontal == 0)
        {
            vertical = Input.GetAxis("Horizontal");
            horizontal = Input.GetAxis("Vertical");
        }

        if (vertical != 0 || horizontal != 0)
        {
            // Held input ramps the interpolation from 0 to 1 over _mouseRampUpDuration seconds,
            // and the ease then maps it to speed. With 1.5 s, InQuad and a maximum of 800, after
            // 0.75 s t is 0.5 and the speed is 200 pixels per second. A half-tilted axis moves at
            // half that.
            _mouseInterpolation += Time.deltaTime / _mouseRampUpDuration;
            _mouseInterpolation = Mathf.Clamp01(_mouseInterpolation);
            _mouseSpeed = DOVirtual.EasedValue(0f, _mouseMaxSpeed, _mouseInterpolation,_mouseRampUpEase);
            _virtualCursor += new Vector3(vertical, horizontal, 0) * (_mouseSpeed* Time.deltaTime);
        }
        else
        {
            // Releasing both axes restarts the ramp, so the next press begins slowly again.
            _mouseSpeed = 0;
            _mouseInterpolation = 0;
        }
        
        // The clamp runs every frame, so the cursor stays within 0 to the screen width and 0 to
        // the screen height.
        _virtualCursor.x = Mathf.Clamp(_virtualCursor.x, 0, Screen.width);
        _virtualCursor.y = Mathf.Clamp(_virtualCursor.y, 0, Screen.height);
    }

    private void HandleSystemButtons()
    {
        // With the menu open, either pause key calls PlayButtonNoSFX if the option menu is open,
        // and otherwise opens the option menu. With the menu closed, it opens the menu.
        if (Input.GetKeyDown(BTN_PAUSE) || Input.GetKeyDown(BTN_PAUSE_ALT))
        {
            var gm = MonoSingleton<GameManager>.instance;
            if (gm != null)
            {
                if (gm.IsMenuOpen())
                {
                    if (gm.UIWrapper.galleryMenuUI.IsOptionMenuOpen())
                    {
                        MonoSingleton<GameManager>.instance.UIWrapper.galleryMenuUI.PlayButtonNoSFX();
                    }
                    else
                    {
                        MonoSingleton<GameManager>.instance.UIWrapper.galleryMenuUI.ShowOptionMenu(true);
                    }
                }
                else
                {
                    MonoSingleton<GameManager>.instance.ShowMenu(true, true, false);
                }
            }
            
        }
    }
}
