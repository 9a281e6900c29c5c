/*
 * ButtonSW turns Unity pointer callbacks into plain C# events. Clicks are also forwarded through a
 * serializable UnityEvent, which can be wired in the Inspector. Each handler raises its event only
 * when something is attached to it. Pointer callbacks arrive only through an EventSystem, so Start
 * first makes sure one exists with a StandaloneInputModule.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;


/// <summary>
/// Subclassing the generic UnityEvent with a concrete ButtonSW argument makes it serializable, so
/// it shows in the Inspector as OnButtonClick2.
/// </summary>
[System.Serializable]
public class Whatever : UnityEvent<ButtonSW> {
}

public class ButtonSW : MonoBehaviour, IPointerClickHandler, IPointerDownHandler, IPointerEnterHandler, IPointerUpHandler, IPointerExitHandler {
    public event System.Action<ButtonSW> OnButtonClick;
    public event System.Action<ButtonSW> OnButtonDown;
    public event System.Action<ButtonSW> OnMouseEnter;
    public event System.Action<ButtonSW> OnMouseExit;
    public Whatever OnButtonClick2;

    [Header("Color Fading")]
    public float FadeDuration = 0.1f;
    public string TargetColorParameter = "_Color";
    public bool Multiply;
    public Color HighlightedColor;
    public Color PressedColor;
    public Renderer TargetGraphic;

    private void Start() {
        addEventSystem(); 
    }

    public void OnPointerClick(PointerEventData eventData) {
        if (OnButtonClick != null)
            OnButtonClick(this);
        if (OnButtonClick2 != null)
            OnButtonClick2.Invoke(this);
    }

    /// <summary>
    /// Only the click listeners are dropped. OnButtonClick2 itself becomes null, so later clicks
    /// skip it through the null check. Down, enter and exit subscribers stay attached.
    /// </summary>
    public void ClearListeners() {
        OnButtonClick = null;
        OnButtonClick2 = null;
    }

    public void OnPointerDown(PointerEventData eventData) {
        if (OnButtonDown != null)
            OnButtonDown(this);
    }

    public void OnPointerEnter(PointerEventData eventData) {
        if (OnMouseEnter != null)
            OnMouseEnter(this);
    }

    public void OnPointerUp(PointerEventData eventData) {
        // unneeded.
    }

    public void OnPointerExit(PointerEventData eventData) {
        if (OnMouseExit != null)
            OnMouseExit(this);
    }

    /// <summary>
    /// The lookup is by object name only. If no object is named "EventSystem", a new one is created
    /// with both components. If one exists, only the missing component is added, so repeated Start
    /// calls never duplicate components.
    /// </summary>
    private void addEventSystem() {
        var es = GameObject.Find("EventSystem");
        if (es == null) {
            var esObj = new GameObject("EventSystem");
            esObj.AddComponent<UnityEngine.EventSystems.EventSystem>();
            esObj.AddComponent<UnityEngine.EventSystems.StandaloneInputModule>();
        } else {
            if (es.GetComponent<EventSystem>() == null) {
                es.AddComponent<UnityEngine.EventSystems.EventSystem>();
            }
            if (es.GetComponent<StandaloneInputModule>() == null) {
                es.AddComponent<UnityEngine.EventSystems.StandaloneInputModule>();
            }
        }
    }


}
