// Stand-in for Unity UI's auto layout (UnityEngine.UI): a small working replacement. Layout interfaces, LayoutGroup and HorizontalLayoutGroup (children placed left to right at their own size), ContentSizeFitter, LayoutUtility (sizes read from the ILayoutElement components, else the rect's own size) and LayoutRebuilder (a marked rect is laid out later in the frame: inputs children-first, then the controllers parents-first, horizontal before vertical).
using System;
using System.Collections.Generic;
using System.Threading;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public interface ILayoutElement
    {
        void CalculateLayoutInputHorizontal();
        void CalculateLayoutInputVertical();
        float minWidth { get; }
        float preferredWidth { get; }
        float flexibleWidth { get; }
        float minHeight { get; }
        float preferredHeight { get; }
        float flexibleHeight { get; }
        int layoutPriority { get; }
    }

    public interface ILayoutController
    {
        void SetLayoutHorizontal();
        void SetLayoutVertical();
    }

    public interface ILayoutGroup : ILayoutController { }

    public interface ILayoutSelfController : ILayoutController { }

    [RequireComponent(typeof(RectTransform))]
    public abstract class LayoutGroup : UIBehaviour, ILayoutElement, ILayoutGroup
    {
        [SerializeField] RectOffset m_Padding = new RectOffset();
        [NonSerialized] RectTransform m_Rect;
        [NonSerialized] readonly List<RectTransform> m_RectChildren = new List<RectTransform>();
        [NonSerialized] Vector2 m_TotalMin, m_TotalPreferred;
        [NonSerialized] int m_LaidOutSignature;

        public RectOffset padding
        {
            get => m_Padding;
            set => SetProperty(ref m_Padding, value);
        }

        protected RectTransform rectTransform
        {
            get
            {
                if (m_Rect == null) m_Rect = GetComponent<RectTransform>();
                return m_Rect;
            }
        }

        /// <summary>The active children, gathered by CalculateLayoutInputHorizontal.</summary>
        protected List<RectTransform> rectChildren => m_RectChildren;

        public float minWidth => m_TotalMin.x;
        public float preferredWidth => m_TotalPreferred.x;
        /// <summary>
        /// Flexible sizes are always 0 here. Unity's groups total their children's flexible sizes.
        /// </summary>
        public float flexibleWidth => 0f;
        public float minHeight => m_TotalMin.y;
        public float preferredHeight => m_TotalPreferred.y;
        public float flexibleHeight => 0f;
        public int layoutPriority => 0;

        public virtual void CalculateLayoutInputHorizontal()
        {
            m_RectChildren.Clear();
            Transform t = rectTransform;
            for (int i = 0; i < t.childCount; i++)
            {
                // Every active RectTransform child is taken. Unity also leaves out children whose
                // layout element sets ignoreLayout.
                if (t.GetChild(i) is RectTransform child && child.gameObject.activeInHierarchy) m_RectChildren.Add(child);
            }
        }

        public abstract void CalculateLayoutInputVertical();
        public abstract void SetLayoutHorizontal();
        public abstract void SetLayoutVertical();

        internal void SetLayoutInputForAxis(float totalMin, float totalPreferred, int axis)
        {
            m_TotalMin[axis] = totalMin;
            m_TotalPreferred[axis] = totalPreferred;
        }

        /// <summary>Places a child along one axis: pos is measured from the left (axis 0) or the top
        /// (axis 1) of this rect, and the child gets the given size.</summary>
        protected void SetChildAlongAxis(RectTransform rect, int axis, float pos, float size)
        {
            if (rect == null) return;
            Vector2 anchorMin = rect.anchorMin, anchorMax = rect.anchorMax;
            anchorMin[axis] = anchorMax[axis] = axis == 0 ? 0f : 1f;
            rect.anchorMin = anchorMin;
            rect.anchorMax = anchorMax;
            Vector2 sizeDelta = rect.sizeDelta;
            sizeDelta[axis] = size;
            rect.sizeDelta = sizeDelta;
            Vector2 position = rect.anchoredPosition;
            position[axis] = axis == 0 ? pos + size * rect.pivot.x : -pos - size * (1f - rect.pivot.y);
            rect.anchoredPosition = position;
        }

        protected void SetProperty<T>(ref T currentValue, T newValue)
        {
            if (EqualityComparer<T>.Default.Equals(currentValue, newValue)) return;
            currentValue = newValue;
            if (IsActive()) LayoutRebuilder.MarkLayoutForRebuild(rectTransform);
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            LayoutRebuilder.MarkLayoutForRebuild(rectTransform);
        }

        protected override void OnDisable()
        {
            LayoutRebuilder.MarkLayoutForRebuild(rectTransform);
            base.OnDisable();
        }

        // Unity re-lays a group when its children or its size change; here the group looks for that
        // at the end of each frame.
        void LateUpdate() => MarkIfChanged();

        internal void MarkIfChanged()
        {
            if (!IsActive() || Signature() == m_LaidOutSignature) return;
            LayoutRebuilder.MarkLayoutForRebuild(rectTransform);
            LayoutRebuilder.RebuildPending();
            m_LaidOutSignature = Signature();
        }

        int Signature()
        {
            unchecked
            {
                Transform t = rectTransform;
                int hash = rectTransform.rect.size.GetHashCode();
                for (int i = 0; i < t.childCount; i++)
                {
                    if (!(t.GetChild(i) is RectTransform child) || !child.gameObject.activeInHierarchy) continue;
                    hash = hash * 31 + child.GetInstanceID();
                    hash = hash * 31 + child.sizeDelta.GetHashCode();
                }
                return hash;
            }
        }
    }

    public class HorizontalLayoutGroup : LayoutGroup
    {
        [SerializeField] float m_Spacing;

        /// <summary>The gap between neighbouring children.</summary>
        public float spacing
        {
            get => m_Spacing;
            set => SetProperty(ref m_Spacing, value);
        }

        public override void CalculateLayoutInputHorizontal()
        {
            base.CalculateLayoutInputHorizontal();
            float total = padding.left + padding.right + m_Spacing * Mathf.Max(0, rectChildren.Count - 1);
            foreach (RectTransform child in rectChildren)
            {
                // The child's current width is summed, so min and preferred are equal. Unity reads
                // the children's min and preferred layout sizes when the group controls their
                // width.
                total += child.rect.width;
            }
            SetLayoutInputForAxis(total, total, 0);
        }

        public override void CalculateLayoutInputVertical()
        {
            float tallest = 0f;
            foreach (RectTransform child in rectChildren)
            {
                tallest = Mathf.Max(tallest, child.rect.height);
            }
            float total = padding.top + padding.bottom + tallest;
            SetLayoutInputForAxis(total, total, 1);
        }

        /// <summary>
        /// Children keep their width and are packed from the left padding. Unity can resize them
        /// from their layout sizes, expand them into spare space and place the row by
        /// childAlignment.
        /// </summary>
        public override void SetLayoutHorizontal()
        {
            float x = padding.left;
            foreach (RectTransform child in rectChildren)
            {
                float width = child.rect.width;
                SetChildAlongAxis(child, 0, x, width);
                x += width + m_Spacing;
            }
        }

        public override void SetLayoutVertical()
        {
            foreach (RectTransform child in rectChildren)
            {
                // Every child is aligned to the top padding. Unity places children on this axis by
                // childAlignment and can stretch them to the group's height.
                SetChildAlongAxis(child, 1, padding.top, child.rect.height);
            }
        }
    }

    [RequireComponent(typeof(RectTransform))]
    public class ContentSizeFitter : UIBehaviour, ILayoutSelfController
    {
        public enum FitMode
        {
            Unconstrained,
            MinSize,
            PreferredSize
        }

        [SerializeField] FitMode m_HorizontalFit = FitMode.Unconstrained;
        [SerializeField] FitMode m_VerticalFit = FitMode.Unconstrained;

        RectTransform Rect => (RectTransform)transform;

        public void SetLayoutHorizontal() => Fit(0);

        public void SetLayoutVertical() => Fit(1);

        void Fit(int axis)
        {
            FitMode mode = axis == 0 ? m_HorizontalFit : m_VerticalFit;
            if (mode == FitMode.Unconstrained) return;
            float size = mode == FitMode.MinSize ? LayoutUtility.GetMinSize(Rect, axis) : LayoutUtility.GetPreferredSize(Rect, axis);
            Rect.SetSizeWithCurrentAnchors((RectTransform.Axis)axis, size);
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            SetDirty();
        }

        protected override void OnDisable()
        {
            LayoutRebuilder.MarkLayoutForRebuild(Rect);
            base.OnDisable();
        }

        void SetDirty()
        {
            if (IsActive()) LayoutRebuilder.MarkLayoutForRebuild(Rect);
        }
    }

    public static class LayoutUtility
    {
        public static float GetMinSize(RectTransform rect, int axis) =>
            axis == 0 ? Get(rect, e => e.minWidth, 0) : Get(rect, e => e.minHeight, 1);

        /// <summary>The preferred size, never below the min size.</summary>
        public static float GetPreferredSize(RectTransform rect, int axis) =>
            Mathf.Max(GetMinSize(rect, axis), axis == 0 ? Get(rect, e => e.preferredWidth, 0) : Get(rect, e => e.preferredHeight, 1));

        public static float GetPreferredWidth(RectTransform rect) => GetPreferredSize(rect, 0);

        public static float GetPreferredHeight(RectTransform rect) => GetPreferredSize(rect, 1);

        // Among the enabled elements the highest layoutPriority wins, and the largest value within it;
        // negative values count as unset. With no element the rect's own size is the answer.
        static float Get(RectTransform rect, Func<ILayoutElement, float> property, int axis)
        {
            if (rect == null) return 0f;
            bool found = false;
            float value = 0f;
            int priority = 0;
            foreach (ILayoutElement element in rect.GetComponents<ILayoutElement>())
            {
                if (element is Behaviour b && !b.isActiveAndEnabled) continue;
                float v = property(element);
                if (v < 0f) continue;
                if (!found || element.layoutPriority > priority)
                {
                    value = v;
                    priority = element.layoutPriority;
                    found = true;
                }
                else if (element.layoutPriority == priority && v > value)
                {
                    value = v;
                }
            }
            // With no usable element this returns the rect's current size. Unity returns 0 there.
            return found ? value : rect.rect.size[axis];
        }
    }

    public static class LayoutRebuilder
    {
        static readonly List<RectTransform> s_Pending = new List<RectTransform>();
        static bool s_Posted, s_Rebuilding;

        /// <summary>Queues the layout of the outermost layout group above the rect (or the rect
        /// itself); the queue runs later in the frame, or at once outside the player loop.</summary>
        public static void MarkLayoutForRebuild(RectTransform rect)
        {
            if (rect == null) return;
            RectTransform root = rect;
            for (var p = root.parent as RectTransform; p != null && HasLayoutGroup(p); p = p.parent as RectTransform)
            {
                root = p;
            }
            // The root is queued even when it has no layout controller. Unity queues nothing when
            // the rect itself has none and no layout group sits above it.
            if (!s_Pending.Contains(root)) s_Pending.Add(root);
            if (s_Rebuilding || s_Posted) return;
            // Without the engine's context the layout runs at once. Unity always defers it to the
            // canvas update before rendering.
            SynchronizationContext context = SynchronizationContext.Current;
            if (context != null && context.GetType().DeclaringType == typeof(Engine))
            {
                s_Posted = true;
                context.Post(_ =>
                {
                    s_Posted = false;
                    RebuildPending();
                }, null);
            }
            else
            {
                RebuildPending();
            }
        }

        internal static void RebuildPending()
        {
            if (s_Rebuilding) return;
            s_Rebuilding = true;
            try
            {
                // a layout pass may queue more; a few rounds settle it
                for (int round = 0; round < 10 && s_Pending.Count > 0; round++)
                {
                    RectTransform[] roots = s_Pending.ToArray();
                    s_Pending.Clear();
                    foreach (RectTransform root in roots)
                    {
                        if (root != null && root.gameObject.activeInHierarchy) Rebuild(root);
                    }
                }
            }
            finally
            {
                s_Pending.Clear();
                s_Rebuilding = false;
            }
        }

        static void Rebuild(Transform root)
        {
            CalculateInputs(root, true);
            Control(root, true);
            CalculateInputs(root, false);
            Control(root, false);
        }

        static bool Enabled(object component) => !(component is Behaviour b) || b.isActiveAndEnabled;

        static bool HasLayoutGroup(Transform t)
        {
            foreach (ILayoutGroup group in t.GetComponents<ILayoutGroup>())
            {
                if (Enabled(group)) return true;
            }
            return false;
        }

        // children first: a group's input needs its children's sizes
        static void CalculateInputs(Transform t, bool horizontal)
        {
            // Every active descendant is visited. Unity stops descending at objects that have no
            // enabled layout element or layout group.
            if (!t.gameObject.activeInHierarchy) return;
            for (int i = 0; i < t.childCount; i++)
            {
                CalculateInputs(t.GetChild(i), horizontal);
            }
            foreach (ILayoutElement element in t.GetComponents<ILayoutElement>())
            {
                if (!Enabled(element)) continue;
                if (horizontal) element.CalculateLayoutInputHorizontal();
                else element.CalculateLayoutInputVertical();
            }
        }

        // parents first: children are placed inside their parent's final rect; on each object the
        // controllers that size the object itself run before those that place its children
        static void Control(Transform t, bool horizontal)
        {
            // As in the calculation pass, all active descendants are visited. Unity skips the
            // children of objects that have no enabled layout controller.
            if (!t.gameObject.activeInHierarchy) return;
            ILayoutController[] controllers = t.GetComponents<ILayoutController>();
            foreach (bool self in new[] { true, false })
            {
                foreach (ILayoutController controller in controllers)
                {
                    if ((controller is ILayoutSelfController) != self || !Enabled(controller)) continue;
                    if (horizontal) controller.SetLayoutHorizontal();
                    else controller.SetLayoutVertical();
                }
            }
            for (int i = 0; i < t.childCount; i++)
            {
                Control(t.GetChild(i), horizontal);
            }
        }
    }
}
