using System.Collections;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// The gallery's scroll view: a ScrollRect that can glide to a given child on its own, and that
/// takes pointer presses passed on from the paintings (PassDrag), so dragging a painting scrolls
/// the gallery. It scrolls along the axes it is set up for (horizontal and/or vertical).
/// </summary>
public class MyScroll : ScrollRect, IPointerDownHandler, IPointerUpHandler
{
    private Coroutine _smoothScroll;

    /// <summary>
    /// The scroll speed along the view's scroll axis, in content units per second: the x speed for
    /// a view that only scrolls horizontally, the y speed otherwise. Setting it moves the content
    /// along that axis only, so 0 stops all gliding.
    /// </summary>
    public new float velocity
    {
        get => ScrollsHorizontally ? base.velocity.x : base.velocity.y;
        set => base.velocity = ScrollsHorizontally ? new Vector2(value, 0f) : new Vector2(0f, value);
    }

    private bool ScrollsHorizontally => horizontal && !vertical;

    /// <summary>
    /// Scrolls so that child childIndex of container ends up in the middle of the view (as far as
    /// the content's edges allow), easing in and out over duration seconds of unscaled time. A new
    /// call, or a press on the view, stops a running one. With a duration of 0 or less, or while
    /// the view is inactive, it jumps there at once. An index outside the container's children is
    /// ignored.
    /// </summary>
    public void SmoothScrollToChild(Transform container, int childIndex, float duration)
    {
        if (container == null || childIndex < 0 || childIndex >= container.childCount || content == null)
        {
            return;
        }

        StopSmoothScroll();
        StopMovement();

        Transform child = container.GetChild(childIndex);
        if (duration <= 0f || !gameObject.activeInHierarchy)
        {
            ApplyNormalizedPosition(GetTargetNormalizedPosition(child));
            return;
        }

        _smoothScroll = StartCoroutine(SmoothScrollRoutine(child, duration));
    }

    /// <summary>
    /// A press stops a running smooth scroll and any gliding, and starts a drag from the pointer,
    /// so the drags PassDrag passes on (which come without a begin-drag) move the content.
    /// </summary>
    public void OnPointerDown(PointerEventData eventData)
    {
        StopSmoothScroll();
        StopMovement();
        OnBeginDrag(eventData);
    }

    /// <summary>Ends the drag started by OnPointerDown; the content glides on with its velocity.</summary>
    public void OnPointerUp(PointerEventData eventData)
    {
        OnEndDrag(eventData);
    }

    private IEnumerator SmoothScrollRoutine(Transform child, float duration)
    {
        Vector2 start = normalizedPosition;
        float elapsed = 0f;
        while (elapsed < duration)
        {
            yield return null;
            elapsed += Time.unscaledDeltaTime;

            // The target is taken again every frame, so the scroll still ends on the child when the
            // layout settles while it runs.
            float t = Mathf.Clamp01(elapsed / duration);
            float eased = t * t * (3f - 2f * t);
            Vector2 target = GetTargetNormalizedPosition(child);
            ApplyNormalizedPosition(new Vector2(
                Mathf.Lerp(start.x, target.x, eased),
                Mathf.Lerp(start.y, target.y, eased)));
            StopMovement();
        }

        _smoothScroll = null;
    }

    private void StopSmoothScroll()
    {
        if (_smoothScroll != null)
        {
            StopCoroutine(_smoothScroll);
            _smoothScroll = null;
        }
    }

    /// <summary>Sets the normalized position on the axes the view scrolls along.</summary>
    private void ApplyNormalizedPosition(Vector2 position)
    {
        if (horizontal)
        {
            horizontalNormalizedPosition = position.x;
        }

        if (vertical)
        {
            verticalNormalizedPosition = position.y;
        }
    }

    /// <summary>
    /// The normalized position (0..1 on each axis) that puts the child's centre on the view's
    /// centre. An axis where the content fits inside the view keeps its current value.
    /// </summary>
    private Vector2 GetTargetNormalizedPosition(Transform child)
    {
        Vector2 current = normalizedPosition;
        if (child == null || content == null)
        {
            return current;
        }

        RectTransform view = viewport != null ? viewport : (RectTransform)transform;
        Rect viewRect = view.rect;
        Rect contentRect = GetRectInView(content, view);
        Vector2 childCenter = child is RectTransform childRect
            ? GetRectInView(childRect, view).center
            : (Vector2)view.InverseTransformPoint(child.position);

        Vector2 target = current;
        for (int axis = 0; axis < 2; axis++)
        {
            float hidden = contentRect.size[axis] - viewRect.size[axis];
            if (hidden <= 0f)
            {
                continue;
            }

            // Moving the content by (view centre - child centre) centres the child; the normalized
            // position is how far the view's min edge then lies past the content's min edge.
            float shift = viewRect.center[axis] - childCenter[axis];
            float contentMinAfter = contentRect.min[axis] + shift;
            target[axis] = Mathf.Clamp01((viewRect.min[axis] - contentMinAfter) / hidden);
        }

        return target;
    }

    /// <summary>The rect's corners in the view's local space, as the box around them.</summary>
    private static Rect GetRectInView(RectTransform rectTransform, RectTransform view)
    {
        Vector3[] corners = new Vector3[4];
        rectTransform.GetWorldCorners(corners);
        float xMin = float.MaxValue, yMin = float.MaxValue, xMax = float.MinValue, yMax = float.MinValue;
        foreach (Vector3 corner in corners)
        {
            Vector3 local = view.InverseTransformPoint(corner);
            xMin = Mathf.Min(xMin, local.x);
            yMin = Mathf.Min(yMin, local.y);
            xMax = Mathf.Max(xMax, local.x);
            yMax = Mathf.Max(yMax, local.y);
        }

        return new Rect(xMin, yMin, xMax - xMin, yMax - yMin);
    }
}
