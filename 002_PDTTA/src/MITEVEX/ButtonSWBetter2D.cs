/*
 * Turns pointer, mouse and keyboard input into selected, deselected, pressed, released and click
 * events, with optional color and scale tweens as visual feedback. UI objects with a RectTransform
 * receive input through an EventTrigger added at runtime. Collider objects use Unity's
 * OnMouseEnter and OnMouseExit, and the keyInput keys are polled in Update. All of these routes
 * lead into Selected, Deselected, Pressed and Released. A selection counter lets several sources
 * overlap, so selection events fire only on the first selection and the last deselection, and a
 * click is reported on release only if a press began while selected and was not cancelled or
 * interrupted by deselection. Each transition also raises a matching static event shared by all
 * buttons.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Events;
using Pixelplacement;
using Pixelplacement.TweenSystem;
using ByteSheep.Events;

namespace MITEVEX
{
/// <summary>
/// Concrete serializable subclass of the generic UnityEvent, so an event that carries the sending
/// button can be shown and wired up on the component.
/// </summary>
[Serializable]
public class ButtonSWEvent : UnityEvent<ButtonSWBetter2D> { };

public class ButtonSWBetter2D : MonoBehaviour
{
    /// <summary>
    /// Static events raised alongside the per-instance events for every button, so one listener can
    /// observe all buttons; ClearListeners leaves these alone, so subscribers must remove
    /// themselves.
    /// </summary>
    public static event Action<ButtonSWBetter2D> OnSelectedGlobal;
    public static event Action<ButtonSWBetter2D> OnDeselectedGlobal;
    public static event Action<ButtonSWBetter2D> OnClickGlobal;
    public static event Action<ButtonSWBetter2D> OnPressedGlobal;
    public static event Action<ButtonSWBetter2D> OnReleasedGlobal;
    
    /// <summary>
    /// Backing field for interactable; editing it directly skips the color and scale updates that
    /// the property setter performs.
    /// </summary>
    [Header("Use 'Reset' to populate options")]
    [Tooltip("Is button intractible true/false")]
    [SerializeField] bool _interactible = true;

    //Colors
    [Tooltip("To apply color response")] public bool applyColor = true;

    /// <summary>
    /// Chooses the curve for scale tweens: EaseOut maps to the library's strong ease-out and
    /// EaseOutBack to its back ease-out.
    /// </summary>
    public enum EaseType { EaseOut, EaseOutBack }

    //Collisions
    [Tooltip("Layermask to collide against when checking for Velvet/Hands")] public LayerMask collisionLayerMask = -1;

    //Colors
    public Color normalColor = Color.white;
    public Color selectedColor = Color.yellow;
    public Color pressedColor = Color.green;
    public Color nonInteractibleColor = Color.gray;
    public float colorDuration = 0.1f;
    public float scaleDuration = 0.1f;

    //GUIBoxCollider
    [Tooltip("Resize box collider to parent bounds")] public bool resizeGUIBoxCollider = true;

    public ButtonSWEvent OnSelected, OnDeselected, OnClick, OnPressed;
    /// <summary>
    /// Raised together with OnPressed on each accepted press, but invoked without the button as
    /// argument.
    /// </summary>
    public QuickEvent OnPressedQ;
    public ButtonSWEvent OnReleased;

    public KeyCode[] keyInput;

    [Tooltip("UnEvents are folded")] public bool _unityEventsFolded;
    [Tooltip("Scale Response is folded")] public bool _scaleResponseFolded;
    [Tooltip("Color Response is folded")] public bool _colorResponseFolded;

    //ScaleResponse
    [Tooltip("To apply scale response")] public bool applyScale;
    public Renderer colorRendererTarget;
    public Image colorImageTarget;
    public Transform scaleTarget;
    public Vector3 normalScale;
    public Vector3 selectedScale;
    public Vector3 pressedScale;
    public EaseType scaleEaseType;
    public Vector2 guiBoxColliderPadding;

    /// <summary>
    /// Marks a press that can still become a click; cleared by selection, full deselection,
    /// release, CancelClick and disabling.
    /// </summary>
    bool _clicking;
    /// <summary>
    /// Number of active selection sources; never negative, and events fire only when it goes from 0
    /// to 1 or back to 0.
    /// </summary>
    int _selectedCount;
    /// <summary>
    /// Records whether the collider path in Update has already called Selected, so that path adds
    /// and removes exactly one unit of selection.
    /// </summary>
    bool _colliderSelected;
    /// <summary>
    /// _pressed blocks repeated presses until a release; _released blocks repeated releases until
    /// the next press or first selection.
    /// </summary>
    bool _pressed, _released;
    bool _vrRunning;

    RectTransform _rectTransform;
    EventTrigger _eventTrigger;
    EventTrigger.Entry _pressedEventTrigger, _releasedEventTrigger, _enterEventTrigger, _exitEventTrigger;
    int _colliderCount;

    BoxCollider2D _boxCollider;

    /// <summary>
    /// Handles of the most recently started tweens, kept so the reset methods can stop them before
    /// snapping values.
    /// </summary>
    TweenBase _colorTween;
    TweenBase _scaleTween;

    /// <summary>
    /// Set true on the first selection; Deselected clears it only on non-mobile platforms.
    /// </summary>
    public bool IsSelected { get; private set; }

    /// <summary>
    /// Clears the pending click, so the next Released still raises OnReleased but not OnClick.
    /// </summary>
    public void CancelClick() {
        _clicking = false;
    }

    /// <summary>
    /// su false: niente selezione, niente scale, colore fisso non interagibile
    /// </summary>
    public bool interactable {
        get => _interactible;
        set
        {
            // Assigned first because the branches below read the property. Turning interaction off
            // snaps scale to normal and tweens to the non-interactive color. Turning it on snaps
            // to the normal color even if the button is selected. Counters are left untouched, and
            // every input method returns early while off, so they stay frozen.
            _interactible = value;
            if (!interactable)
            {
                ScaleReset();
                ColorNonInteractible();
            }
            else
            {
                ColorReset();
            }
                
        }
    }

    #region Unity Methods

    /// <summary>
    /// Fills empty color targets from components on the same object and captures the material's
    /// current color as normalColor, but only while playing. Fits the 2D collider when both a rect
    /// and a collider exist.
    /// </summary>
    void Reset()
    {
        if (colorRendererTarget == null)
        {
            colorRendererTarget = GetComponent<Renderer>();
        }
        if(Application.isPlaying && colorRendererTarget != null && applyColor && colorRendererTarget.material.HasProperty("_Color"))
        {
            //set normalColor = material._Color inizial
            normalColor = colorRendererTarget.material.color;
        }
        if (colorImageTarget == null)
        {
            colorImageTarget = GetComponent<Image>();
        }

        _rectTransform = GetComponent<RectTransform>();
        _boxCollider = GetComponent<BoxCollider2D>();
        if (_rectTransform != null && _boxCollider != null)
        {
            ResizeGUIBoxCollider(_boxCollider);
        }
    }


    /// <summary>
    /// Removes all listeners from the button's events.
    /// </summary>
    public void ClearListeners()
    {
        // Clears the instance events only; subscribers of the static global events stay
        // registered.
        OnSelected.RemoveAllListeners();
        OnDeselected.RemoveAllListeners();
        OnClick.RemoveAllListeners();
        OnPressed.RemoveAllListeners();

        OnPressedQ.RemoveAllListeners();
        OnReleased.RemoveAllListeners();
    }
    
    void Awake()
    {
        // Reuses Reset so targets and cached components are filled in at startup, not only when
        // the component is reset in the editor.
        Reset();
        _rectTransform = GetComponent<RectTransform>();
        _boxCollider = GetComponent<BoxCollider2D>();

        if (!Application.isPlaying)
            return;

        _rectTransform = GetComponent<RectTransform>();
        if (_rectTransform != null)
        {
            // UI objects get a newly added EventTrigger; the four entries are created once here
            // and hooked up only in OnEnable, so enable and disable cycles reuse them.
            _eventTrigger = gameObject.AddComponent<EventTrigger>();

            _pressedEventTrigger = new EventTrigger.Entry();
            _pressedEventTrigger.eventID = EventTriggerType.PointerDown;

            _releasedEventTrigger = new EventTrigger.Entry();
            _releasedEventTrigger.eventID = EventTriggerType.PointerUp;

            _enterEventTrigger = new EventTrigger.Entry();
            _enterEventTrigger.eventID = EventTriggerType.PointerEnter;

            _exitEventTrigger = new EventTrigger.Entry();
            _exitEventTrigger.eventID = EventTriggerType.PointerExit;
        }

    }

    void OnEnable()
    {
        ColorReset();

        if (!Application.isPlaying)
            return;

        if (_rectTransform != null)
        {
            // Routes the pointer entries to the same Pressed, Released, Selected and Deselected
            // paths used by mouse and keyboard input.
            _pressedEventTrigger.callback.AddListener((data) => OnPointerDownDelegate((PointerEventData)data));
            _eventTrigger.triggers.Add(_pressedEventTrigger);

            _releasedEventTrigger.callback.AddListener((data) => OnPointerUpDelegate((PointerEventData)data));
            _eventTrigger.triggers.Add(_releasedEventTrigger);

            _enterEventTrigger.callback.AddListener((data) => OnPointerEnterDelegate((PointerEventData)data));
            _eventTrigger.triggers.Add(_enterEventTrigger);

            _exitEventTrigger.callback.AddListener((data) => OnPointerExitDelegate((PointerEventData)data));
            _eventTrigger.triggers.Add(_exitEventTrigger);
        }
    }

    void OnDisable()
    {
        if (!Application.isPlaying)
            return;

        // A disabled button must not stay selected or pressed. Capping the counter at 1 lets a
        // single Deselected call reach zero and raise the deselect events: a count of 3 becomes 1,
        // then 0. A count already at 0 with an active press is clamped back to 0 inside
        // Deselected, which still raises the events.
        if (_pressed || _clicking || _selectedCount > 0)
        {
            _selectedCount = Mathf.Min(_selectedCount, 1);
            Deselected();
        }

        // State is cleared after the events, so the next enable starts unselected and unpressed.
        _pressed = _released = _clicking = _colliderSelected = false;
        _selectedCount = _colliderCount = 0;

        ColorReset();
        ScaleReset();

        if (_rectTransform != null)
        {
            // Removing both the callbacks and the entries undoes OnEnable; without it, each
            // re-enable would add another listener and fire every event once more per cycle.
            _pressedEventTrigger.callback.RemoveAllListeners();
            _eventTrigger.triggers.Remove(_pressedEventTrigger);

            _releasedEventTrigger.callback.RemoveAllListeners();
            _eventTrigger.triggers.Remove(_releasedEventTrigger);

            _enterEventTrigger.callback.RemoveAllListeners();
            _eventTrigger.triggers.Remove(_enterEventTrigger);

            _exitEventTrigger.callback.RemoveAllListeners();
            _eventTrigger.triggers.Remove(_exitEventTrigger);
        }
    }

    void Update()
    {
        // Refitted every frame, so the collider follows changes to the rect's size or pivot.
        if (resizeGUIBoxCollider && _rectTransform != null && _boxCollider != null)
        {
            ResizeGUIBoxCollider(_boxCollider);
        }
        if (!Application.isPlaying)
            return;

        // Only a change of _colliderCount between zero and non-zero calls Selected or Deselected,
        // which keeps the collider path to a single unit in _selectedCount.
        if (!_colliderSelected && _colliderCount > 0)
        {
            _colliderSelected = true;
            Selected();
        }
        if (_colliderSelected && _colliderCount == 0)
        {
            _colliderSelected = false;
            Deselected();
        }

        // Keys act only while selected: key-down presses and key-up releases, and Pressed and
        // Released themselves ignore repeats.
        if (keyInput != null && _selectedCount > 0)
        {
            foreach (var k in keyInput)
            {
                if (Input.GetKeyDown(k))
                {
                    // Checked again for each key because handlers run for an earlier key may have
                    // deselected the button; returning skips the remaining keys, including their
                    // key-up checks, for this frame.
                    if (_selectedCount == 0)
                        return;
                    Pressed();
                }
                if (Input.GetKeyUp(k))
                {
                    Released();
                }
            }
        }
    }

    #endregion

    #region Event Listeners
    /// <summary>
    /// EventTrigger callbacks ignore the event data and forward to the shared state methods.
    /// </summary>
    void OnPointerDownDelegate (PointerEventData data)
    {
        Pressed();
    }

    void OnPointerUpDelegate (PointerEventData data)
    {
        Released();
    }

    void OnPointerEnterDelegate (PointerEventData data)
    {
        Selected();
    }

    void OnPointerExitDelegate (PointerEventData data)
    {
        Deselected();
    }

    /// <summary>
    /// Needed for non-gui
    /// </summary>
    void OnMouseEnter()
    {
        // Unity calls these for collider objects under the mouse. On mobile platforms, entering is
        // ignored but exiting is not; both are ignored while _vrRunning is set.
        if (Application.isMobilePlatform)
            return;
        if (_vrRunning)
            return;

        Selected();
    }

    /// <summary>
    /// Needed for non-gui
    /// </summary>
    void OnMouseExit()
    {
        if (_vrRunning)
            return;
        Deselected();
    }
    #endregion

    #region Methods

    /// <summary>
    /// Invokes Deselected event and resets button.
    /// </summary>
    public virtual void Deselected()
    {
        if (!interactable)
            return;
        // Decrements, then clamps at zero, so surplus deselections never push the count negative;
        // while another source still selects the button, nothing visible changes.
        _selectedCount--;

        if (_selectedCount < 0)
        {
            _selectedCount = 0;
        }

        if (_selectedCount > 0)
            return;
        // Clearing this means a press, then leaving the button, then releasing produces OnReleased
        // but no OnClick.
        _clicking = false;
        ColorNormal();
        ScaleNormal();

        // On mobile platforms the visuals still return to normal, but OnDeselected, the global
        // event and the IsSelected reset are all skipped.
        if (!Application.isMobilePlatform)
        {
            if (OnDeselected != null)
                OnDeselected.Invoke(this);

            if (OnDeselectedGlobal != null)
                OnDeselectedGlobal.Invoke(this);
                
            IsSelected = false;
        }
    }

    /// <summary>
    /// Invokes Selected event and resets button properties.
    /// </summary>
    public virtual void Selected()
    {
        if (!interactable)
            return;
        // Only the first selection, taking the count from 0 to 1, resets press state, starts the
        // selected visuals and raises events; later overlapping selections only raise the count.
        _selectedCount++;

        if (_selectedCount != 1)
            return;
        _pressed = false;
        _released = false;
        _clicking = false;
        ColorSelected();
        ScaleSelected();
            
        if (OnSelected != null)
            OnSelected.Invoke(this);
        if (OnSelectedGlobal != null)
            OnSelectedGlobal.Invoke(this);
            
        IsSelected = true;
    }

    /// <summary>
    /// Invokes Pressed event.
    /// </summary>
    public virtual void Pressed()
    {
        if (!interactable)
            return;
        // A press needs an active selection and is ignored while already pressed, so held keys or
        // repeated pointer-down events give one press per release.
        if (_selectedCount <= 0)
            return;
        if (_pressed)
            return;
        _pressed = true;
        _released = false;
        // Arms the click that Released will report, unless CancelClick or a deselection clears it
        // first.
        _clicking = true;

        ColorPressed();
        ScalePressed();

        if (OnPressed != null)
            OnPressed.Invoke(this);

        OnPressedQ?.Invoke();
        if (OnPressedGlobal != null)
            OnPressedGlobal.Invoke(this);
    }

    /// <summary>
    /// Invokes Released/Clicked events then resets button properties.
    /// </summary>
    public virtual void Released()
    {
        if (!interactable)
            return;
        // Released is not gated on selection, so a release after the pointer has left still raises
        // OnReleased; the flag only stops a second release before the next press or selection.
        if (_released)
            return;
        _pressed = false;
        _released = true;

        // Restores the selected look only while still selected; otherwise Deselected has already
        // started the normal look.
        if (_selectedCount != 0)
        {
            ColorSelected();
            ScaleSelected();
        }

        // OnClick and its global event fire before OnReleased, so click listeners run first.
        if (_clicking)
        {
            if (OnClick != null)
                OnClick.Invoke(this);
            if (OnClickGlobal != null)
                OnClickGlobal.Invoke(this);
        }
        _clicking = false;

        if (OnReleased != null)
            OnReleased.Invoke(this);
        if (OnReleasedGlobal != null)
            OnReleasedGlobal.Invoke(this);
    }
    #endregion

    #region Color, Scale, GUIBoxCollider Methods

    private void ResizeGUIBoxCollider(BoxCollider2D boxCollider) {
        if (!resizeGUIBoxCollider)
            return;
        
        // Size is the rect size plus padding: a 100 by 40 rect with padding (10, 0) gives a 110 by
        // 40 collider.
        boxCollider.size = new Vector3(
            _rectTransform.rect.width + guiBoxColliderPadding.x,
            _rectTransform.rect.height + guiBoxColliderPadding.y
        );
        
        // Shifts the collider centre from the pivot so it covers the rect. (|pivot - 1| - 0.5) *
        // size gives 0 for pivot 0.5, +0.5 * size for pivot 0 and -0.5 * size for pivot 1; with
        // pivot.x 0 and size.x 110, colliderX is 55.
        var colliderX = (Mathf.Abs(_rectTransform.pivot.x - 1f) - 0.5f) * boxCollider.size.x;
        var colliderY = (Mathf.Abs(_rectTransform.pivot.y - 1f) - 0.5f) * boxCollider.size.y;
        boxCollider.offset = new Vector2(colliderX, colliderY);
    }

    private void ColorReset()
    {
        if (!applyColor)
            return;
        // Stops the running color tween first, so it cannot overwrite the snapped normal color
        // afterwards.
        _colorTween?.Stop();

        if (colorRendererTarget != null)
        {
            if (colorRendererTarget.material.HasProperty("_Color")) {
                colorRendererTarget.material.color = normalColor;
            }
        }
        if (colorImageTarget != null)
        {
            colorImageTarget.color = normalColor;
        }
    }

    private void ColorNormal()
    {
        if (!applyColor)
            return;
        // The renderer is tweened only if its material has a _Color property; the image is tweened
        // whenever it is assigned.
        if (colorRendererTarget != null && colorRendererTarget.material.HasProperty("_Color"))
            _colorTween = Tween.Color(colorRendererTarget, normalColor, colorDuration, 0.0f, null, Tween.LoopType.None);

        if (colorImageTarget != null)
            _colorTween = Tween.Color(colorImageTarget, normalColor, colorDuration, 0.0f, null, Tween.LoopType.None);
    }

    private void ColorSelected()
    {
        if (!applyColor)
            return;
        if (colorRendererTarget != null && colorRendererTarget.material.HasProperty("_Color"))
            _colorTween = Tween.Color(colorRendererTarget, selectedColor, colorDuration, 0.0f, null, Tween.LoopType.None);

        if (colorImageTarget != null)
            _colorTween = Tween.Color(colorImageTarget, selectedColor, colorDuration, 0.0f, null, Tween.LoopType.None);
    }

    private void ColorPressed()
    {
        if (!applyColor)
            return;
        if (colorRendererTarget != null && colorRendererTarget.material.HasProperty("_Color"))
            _colorTween = Tween.Color(colorRendererTarget, pressedColor, colorDuration, 0.0f, null, Tween.LoopType.None);

        if (colorImageTarget != null)
            _colorTween = Tween.Color(colorImageTarget, pressedColor, colorDuration, 0.0f, null, Tween.LoopType.None);
    }

    private void ColorNonInteractible()
    {
        if (!applyColor)
            return;
        if (colorRendererTarget != null && colorRendererTarget.material.HasProperty("_Color"))
            _colorTween = Tween.Color(colorRendererTarget, nonInteractibleColor, colorDuration, 0.0f, null, Tween.LoopType.None);

        if (colorImageTarget != null)
            _colorTween = Tween.Color(colorImageTarget, nonInteractibleColor, colorDuration, 0.0f, null, Tween.LoopType.None);
    }

    private void ScaleReset()
    {
        // With applyScale on, scaleTarget must be assigned, since none of the scale methods check
        // it for null.
        if (!applyScale)
            return;
        _scaleTween?.Stop();

        // Snaps instantly instead of tweening; used on disable and when interaction is turned off.
        scaleTarget.localScale = normalScale;
    }

    private void ScaleNormal()
    {
        if (!applyScale)
            return;
        // Maps scaleEaseType to a curve, then tweens local scale to normalScale over scaleDuration
        // with no delay or looping.
        AnimationCurve curve = null;
        switch (scaleEaseType)
        {
            case EaseType.EaseOut:
                curve = Tween.EaseOutStrong;
                break;

            case EaseType.EaseOutBack:
                curve = Tween.EaseOutBack;
                break;
        }

        _scaleTween = Tween.LocalScale(scaleTarget, normalScale, scaleDuration, 0.0f, curve, Tween.LoopType.None);
    }

    private void ScaleSelected()
    {
        if (!applyScale)
            return;
        AnimationCurve curve = null;
        switch (scaleEaseType) {
            case EaseType.EaseOut:
                curve = Tween.EaseOutStrong;
                break;
                    
            case EaseType.EaseOutBack:
                curve = Tween.EaseOutBack;
                break;
        }

        // Same curve choice as ScaleNormal, targeting selectedScale.
        _scaleTween = Tween.LocalScale(scaleTarget, selectedScale, scaleDuration, 0.0f, curve, Tween.LoopType.None);
    }

    private void ScalePressed()
    {
        if (!applyScale)
            return;
        AnimationCurve curve = null;
        switch (scaleEaseType)
        {
            case EaseType.EaseOut:
                curve = Tween.EaseOutStrong;
                break;

            case EaseType.EaseOutBack:
                curve = Tween.EaseOutBack;
                break;
        }

        // Same curve choice, targeting pressedScale.
        _scaleTween = Tween.LocalScale(scaleTarget, pressedScale, scaleDuration, 0.0f, curve, Tween.LoopType.None);
    }
    #endregion
}
}
