using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace MITEVEX
{
    /// <summary>
    /// Resizes a RectTransform to fit the size of the parent, based on given criteria.
    /// </summary>
    [ExecuteInEditMode]
    [RequireComponent(typeof(RectTransform))]
    [AddComponentMenu("Layout/Parent Size Fitter", 142)]
    public class ParentSizeFitter : UIBehaviour, ILayoutSelfController
    {
        [SerializeField] protected bool m_HorizontalFit = false;
        [SerializeField] protected bool m_VerticalFit = false;

        [NonSerialized] private RectTransform m_Rect;
        private RectTransform rectTransform
        {
            get
            {
                if (m_Rect == null)
                    m_Rect = GetComponent<RectTransform>();
                return m_Rect;
            }
        }

        private DrivenRectTransformTracker m_Tracker;

        /// <summary>
        /// Should the RectTransform stretch horizontally?
        /// </summary>
        public bool horizontalFit { get { return m_HorizontalFit; } set { m_HorizontalFit = value; SetDirty(); } }
        /// <summary>
        /// Should the RectTransform stretch vertically?
        /// </summary>
        public bool verticalFit { get { return m_VerticalFit; } set { m_VerticalFit = value; SetDirty(); } }


        protected ParentSizeFitter() { }

        protected override void OnEnable()
        {
            base.OnEnable();
            SetDirty();
        }

        protected override void OnDisable()
        {
            m_Tracker.Clear();
            base.OnDisable();
        }


        void HandleSelfFittingAlongAxis(int axis)
        {
            if (axis == 0 && m_HorizontalFit == false)
                return;
            if (axis == 1 && m_VerticalFit == false)
                return;


            // Registers the fitted size as driven so the inspector shows it as
            // controlled by this component.
            m_Tracker.Add(this, rectTransform,
                (axis == 0 ? DrivenTransformProperties.SizeDeltaX : DrivenTransformProperties.SizeDeltaY));


            //the anchors are hardcoded, so its best that way
            rectTransform.anchorMax = new Vector2(rectTransform.anchorMax.x, rectTransform.anchorMin.y);



            float largestSize = 0;
            float bestSize = 0;
            Transform p = transform.parent.transform;
            if (axis == 0)
            {
                // Only the parent's preferred size is used, not its actual rect size; a parent
                // with no layout elements reports 0.
                largestSize = Mathf.Max(largestSize, LayoutUtility.GetPreferredWidth(p.GetComponent<RectTransform>()));
            }
            else
            {
                bestSize = Mathf.Max(bestSize, LayoutUtility.GetPreferredHeight(p.GetComponent<RectTransform>()));
            }

            //Include size of ourself
            largestSize = Mathf.Max(largestSize, LayoutUtility.GetPreferredWidth(GetComponent<RectTransform>()));
            bestSize = Mathf.Max(bestSize, LayoutUtility.GetPreferredHeight(GetComponent<RectTransform>()));

            Vector2 sizeDelta = rectTransform.sizeDelta;
            sizeDelta[axis] = axis == 0 ? largestSize : bestSize;
            rectTransform.sizeDelta = sizeDelta;
        }

        /// <summary>
        /// Calculate and apply the horizontal component of the size to the RectTransform
        /// </summary>
        public void SetLayoutHorizontal()
        {
            // Clearing here, in the pass that runs first, resets the tracker before either axis
            // adds its properties again.
            m_Tracker.Clear();
            HandleSelfFittingAlongAxis(0);
        }

        /// <summary>
        /// Calculate and apply the vertical component of the size to the RectTransform
        /// </summary>
        public void SetLayoutVertical()
        {
            HandleSelfFittingAlongAxis(1);
        }

        /// <summary>
        /// Mark the SizeFitter as dirty.
        /// </summary>
        protected void SetDirty()
        {
            if (!IsActive())
                return;

            LayoutRebuilder.MarkLayoutForRebuild(rectTransform);
        }
    }
}
