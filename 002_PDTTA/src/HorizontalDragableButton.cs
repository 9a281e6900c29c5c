/*
 * UI element that is dragged horizontally to reorder itself among its siblings. While dragged it
 * follows the pointer's x and keeps its own y. When it passes a threshold toward a neighbour, it
 * tweens that neighbour into the slot it held, takes the neighbour's position as its new slot and
 * swaps sibling indices. On release it tweens back to its current slot, then fires the end event.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;

[RequireComponent(typeof(RectTransform))]
public class HorizontalDragableButton : MonoBehaviour, IDragHandler, IBeginDragHandler, IEndDragHandler
{
    [SerializeField] UnityEvent _onBeginDragEvent;
    [SerializeField] UnityEvent _onEndDragEvent;
    [SerializeField] UnityEvent _onDragEvent;

    [SerializeField] float _snapBackToOriginalPosTime;
    [SerializeField] float _leftMarginBeforeSwap;

    Vector3 _posOnBeginDrag;
    Vector3 _currentSlotPos;
    float _width;

    void Start()
    {
        Vector3[] nv = new Vector3[4];
        GetComponent<RectTransform>().GetWorldCorners(nv);
        // World corners run bottom-left, top-left, top-right, bottom-right, so corner 3 minus
        // corner 1 gives the width in x. It is measured once, so later resizing is not picked up.
        _width = nv[3].x - nv[1].x;
    }

    void Update()
    {
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        _onBeginDragEvent.Invoke();

        // Records the starting slot; swaps in OnDrag move it along.
        _currentSlotPos = transform.position;
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        transform.DOMove(_currentSlotPos, _snapBackToOriginalPosTime).OnComplete(() =>
        {
            _onEndDragEvent.Invoke();
        });
    }

    public void OnDrag(PointerEventData eventData)
    {
        _onDragEvent.Invoke();

        Vector3 rectTransPos = GetComponent<RectTransform>().position;
        Vector2 screenPos = eventData.position;
        // The pointer's screen coordinates are written straight into the position, with y pinned
        // so movement stays horizontal.
        screenPos.y = rectTransPos.y;
        GetComponent<RectTransform>().position = screenPos;

        Transform parent = transform.parent;

        // Swapping right needs a full width past the slot, while swapping left uses the separate
        // margin. With the slot at x 100 and width 80, a right swap happens once the pointer
        // passes 180.
        if (screenPos.x > _currentSlotPos.x + _width)
        {
            int siblingIndex = transform.GetSiblingIndex();
            int childCount = parent.childCount;
            // The last child has no right neighbour, so nothing swaps.
            if (siblingIndex == childCount - 1)
            {
                return;
            }

            Transform child = parent.GetChild(siblingIndex + 1);
            Vector3 childPos = child.position;
            child.transform.DOMove(_currentSlotPos, _snapBackToOriginalPosTime);
            _currentSlotPos = childPos;
            transform.SetSiblingIndex(siblingIndex + 1);
        }
        else if (screenPos.x < _currentSlotPos.x - _leftMarginBeforeSwap)
        {
            int siblingIndex = transform.GetSiblingIndex();

            // The first child has no left neighbour.
            if (siblingIndex == 0)
            {
                return;
            }

            Transform child = parent.GetChild(siblingIndex - 1);
            Vector3 childPos = child.position;
            child.transform.DOMove(_currentSlotPos, _snapBackToOriginalPosTime);
            _currentSlotPos = childPos;
            transform.SetSiblingIndex(siblingIndex - 1);
        }
    }
}
