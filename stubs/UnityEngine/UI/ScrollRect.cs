// Stand-in for Unity UI's ScrollRect (UnityEngine.UI): a small working replacement. Normalized positions relate the content rect to the viewport, a drag moves the content with the pointer, and after a drag the content glides on with its velocity, slowed by decelerationRate and stopped at the edges.
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform))]
    public class ScrollRect : UIBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        [Serializable]
        public class ScrollRectEvent : UnityEvent<Vector2> { }

        [SerializeField] RectTransform m_Content;
        [SerializeField] RectTransform m_Viewport;
        [SerializeField] bool m_Horizontal = true;
        [SerializeField] bool m_Vertical = true;
        [SerializeField] bool m_Inertia = true;
        [SerializeField] float m_DecelerationRate = 0.135f;
        [SerializeField] ScrollRectEvent m_OnValueChanged = new ScrollRectEvent();

        [NonSerialized] Vector2 m_Velocity;
        [NonSerialized] bool m_Dragging;
        [NonSerialized] Vector2 m_PointerStart;
        [NonSerialized] Vector2 m_ContentStart;
        [NonSerialized] Vector2 m_PreviousPosition;

        public RectTransform content
        {
            get => m_Content;
            set => m_Content = value;
        }

        /// <summary>The visible area; the scroll rect's own rect when none is set.</summary>
        public RectTransform viewport
        {
            get => m_Viewport;
            set => m_Viewport = value;
        }

        public bool horizontal
        {
            get => m_Horizontal;
            set => m_Horizontal = value;
        }

        public bool vertical
        {
            get => m_Vertical;
            set => m_Vertical = value;
        }

        /// <summary>Content units per second.</summary>
        public Vector2 velocity
        {
            get => m_Velocity;
            set => m_Velocity = value;
        }

        public Vector2 normalizedPosition
        {
            get => new Vector2(horizontalNormalizedPosition, verticalNormalizedPosition);
            set
            {
                SetNormalized(value.x, 0);
                SetNormalized(value.y, 1);
            }
        }

        /// <summary>0 shows the left edge of the content, 1 the right edge.</summary>
        public float horizontalNormalizedPosition
        {
            get => GetNormalized(0);
            set => SetNormalized(value, 0);
        }

        /// <summary>0 shows the bottom of the content, 1 the top.</summary>
        public float verticalNormalizedPosition
        {
            get => GetNormalized(1);
            set => SetNormalized(value, 1);
        }

        public virtual void StopMovement() => m_Velocity = Vector2.zero;

        public virtual void OnBeginDrag(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left || !IsActive() || m_Content == null) return;
            m_Dragging = true;
            m_Velocity = Vector2.zero;
            m_PointerStart = eventData.position;
            m_ContentStart = m_Content.anchoredPosition;
            m_PreviousPosition = m_ContentStart;
        }

        /// <summary>Moves the content with the pointer (a screen unit is taken as a canvas unit).</summary>
        public virtual void OnDrag(PointerEventData eventData)
        {
            if (!m_Dragging || eventData.button != PointerEventData.InputButton.Left || !IsActive()) return;
            Vector2 delta = eventData.position - m_PointerStart;
            Vector2 position = m_Content.anchoredPosition;
            if (m_Horizontal) position.x = m_ContentStart.x + delta.x;
            if (m_Vertical) position.y = m_ContentStart.y + delta.y;
            // No bounds are applied during the drag, so the content can be pulled past its edges.
            // It comes back only if it then glides and StopAtEdge catches it, whereas Unity's
            // default Elastic movement rubber-bands the drag and springs the content back.
            MoveContentTo(position);
        }

        public virtual void OnEndDrag(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left) return;
            m_Dragging = false;
        }

        protected virtual void LateUpdate()
        {
            if (m_Content == null) return;
            float dt = Time.unscaledDeltaTime;
            if (dt <= 0f) return;
            Vector2 position = m_Content.anchoredPosition;
            if (m_Dragging)
            {
                // The velocity is taken straight from the last frame's movement; Unity's
                // ScrollRect blends the new value into the old one with Lerp by deltaTime * 10.
                if (m_Inertia) m_Velocity = (position - m_PreviousPosition) * (1f / dt);
            }
            else if (m_Velocity != Vector2.zero)
            {
                if (!m_Inertia)
                {
                    m_Velocity = Vector2.zero;
                }
                else
                {
                    if (!m_Horizontal) m_Velocity.x = 0f;
                    if (!m_Vertical) m_Velocity.y = 0f;
                    MoveContentTo(position + m_Velocity * dt);
                    m_Velocity *= (float)Math.Pow(m_DecelerationRate, dt);
                    // Both axes stop together once the whole vector is shorter than 1, where Unity
                    // zeroes each axis on its own when that axis falls below 1.
                    if (m_Velocity.magnitude < 1f) m_Velocity = Vector2.zero;
                    // At an edge the content halts and that axis's velocity is cleared; Unity's
                    // default Elastic movement lets it overshoot and springs it back.
                    StopAtEdge(0);
                    StopAtEdge(1);
                }
            }
            m_PreviousPosition = m_Content.anchoredPosition;
        }

        RectTransform ViewRect => m_Viewport != null ? m_Viewport : (RectTransform)transform;

        // The content's rect in the view rect's local space.
        Rect ContentInView()
        {
            var corners = new Vector3[4];
            m_Content.GetWorldCorners(corners);
            RectTransform view = ViewRect;
            float xMin = float.MaxValue, yMin = float.MaxValue, xMax = float.MinValue, yMax = float.MinValue;
            foreach (Vector3 corner in corners)
            {
                Vector3 p = view.InverseTransformPoint(corner);
                xMin = Mathf.Min(xMin, p.x);
                yMin = Mathf.Min(yMin, p.y);
                xMax = Mathf.Max(xMax, p.x);
                yMax = Mathf.Max(yMax, p.y);
            }
            return new Rect(xMin, yMin, xMax - xMin, yMax - yMin);
        }

        float GetNormalized(int axis)
        {
            if (m_Content == null) return 0f;
            Rect view = ViewRect.rect;
            Rect content = ContentInView();
            float hidden = content.size[axis] - view.size[axis];
            if (hidden <= 0f) return view.min[axis] > content.min[axis] ? 1f : 0f;
            return (view.min[axis] - content.min[axis]) / hidden;
        }

        void SetNormalized(float value, int axis)
        {
            if (m_Content == null) return;
            Rect view = ViewRect.rect;
            Rect content = ContentInView();
            float hidden = content.size[axis] - view.size[axis];
            float offset = view.min[axis] - value * hidden - content.min[axis];
            if (Mathf.Abs(offset) < 0.001f) return;
            Vector2 shift = Vector2.zero;
            shift[axis] = offset;
            RectTransform v = ViewRect;
            m_Content.position += v.TransformPoint(shift) - v.TransformPoint(Vector3.zero);
            m_PreviousPosition = m_Content.anchoredPosition;
            m_OnValueChanged.Invoke(normalizedPosition);
        }

        void MoveContentTo(Vector2 anchoredPosition)
        {
            if (m_Content.anchoredPosition == anchoredPosition) return;
            m_Content.anchoredPosition = anchoredPosition;
            m_OnValueChanged.Invoke(normalizedPosition);
        }

        // Keeps a gliding content from leaving the view: at an edge it stops.
        void StopAtEdge(int axis)
        {
            Rect view = ViewRect.rect;
            Rect content = ContentInView();
            if (content.size[axis] <= view.size[axis]) return;
            float n = GetNormalized(axis);
            if (n >= 0f && n <= 1f) return;
            SetNormalized(Mathf.Clamp01(n), axis);
            m_Velocity[axis] = 0f;
        }
    }
}
