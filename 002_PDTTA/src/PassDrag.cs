/*
 * Forwards drag, pointer-down and pointer-up events from this object to another behaviour. As soon
 * as a drag moves, it cancels the pending click on the required ButtonSWBetter2D, so the drag
 * isn't also taken as a press.
 */
using MITEVEX;
using UnityEngine;
using UnityEngine.EventSystems;

[RequireComponent(typeof(ButtonSWBetter2D))]
public class PassDrag : MonoBehaviour, IBeginDragHandler, IEventSystemHandler, IDragHandler, IEndDragHandler, IPointerDownHandler, IPointerUpHandler {  

    /// <summary>
    /// The target must implement every handler interface it is cast to; the null check comes after
    /// the cast, so only a null target is skipped.
    /// </summary>
    [HideInInspector] public MonoBehaviour passToMonoBehaviour;

    public void OnBeginDrag(PointerEventData eventData)
    { }

    public void OnDrag(PointerEventData eventData)
    {
        GetComponent<ButtonSWBetter2D>().CancelClick();
        ((IDragHandler)passToMonoBehaviour)?.OnDrag(eventData);
    }

    public void OnEndDrag(PointerEventData eventData)
    { }

    public void OnPointerDown(PointerEventData eventData)
    {
        ((IPointerDownHandler)passToMonoBehaviour)?.OnPointerDown(eventData);
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        ((IPointerUpHandler)passToMonoBehaviour)?.OnPointerUp(eventData);
    }
}
