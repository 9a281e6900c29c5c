using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace MITEVEX
{
    /// <summary>
    /// Resizes a RectTransform to fit the size of its parent, based on given settings.
    /// </summary>
    [AddComponentMenu("Layout/Parent Size Fitter", 142)]
    [ExecuteInEditMode]
    [RequireComponent(typeof(RectTransform))]
    public class ParentSizeFitter : UIBehaviour, ILayoutSelfController
    {

        [SerializeField] protected bool m_HorizontalFit = false;

        public bool horizontalFit { get { return m_HorizontalFit; } set { m_HorizontalFit = value; SetDirty(); } }

        [SerializeField] protected bool m_VerticalFit = false;

        public bool verticalFit { get { return m_VerticalFit; } set { m_VerticalFit = value; SetDirty(); } }

        [NonSerialized]
        private RectTransform m_Rect;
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

        protected ParentSizeFitter() {}

        protected override void OnEnable()
        {
            SetDirty();
        }

        protected override void OnDisable()
        {
            m_Tracker.Clear();
        }

        private void HandleSelfFittingAlongAxis(int axis)
        {
            if (!(axis == 0 ? m_HorizontalFit : m_VerticalFit))
                return;
            
            m_Tracker.Add(this, rectTransform, (axis == 0 ? DrivenTransformProperties.AnchorMaxX : DrivenTransformProperties.AnchorMaxY) | (axis == 0 ? DrivenTransformProperties.SizeDeltaX : DrivenTransformProperties.SizeDeltaY));

            // Set size to fit parent
            var anchorMax = rectTransform.anchorMax;
            anchorMax[axis] = rectTransform.anchorMin[axis]; // Set anchorMax to the same value as anchorMin
            rectTransform.anchorMax = anchorMax;

            var parentWidth = 0f;
            var parentHeight = 0f;
            var transform = base.transform.parent;
            if (axis == 0)
            {
                parentWidth = Mathf.Max(parentWidth, LayoutUtility.GetPreferredWidth(transform.GetComponent<RectTransform>()));
            }
            else
            {
                parentHeight = Mathf.Max(parentHeight, LayoutUtility.GetPreferredHeight(transform.GetComponent<RectTransform>()));
            }

            parentWidth = Mathf.Max(parentWidth, LayoutUtility.GetPreferredWidth(GetComponent<RectTransform>()));
            parentHeight = Mathf.Max(parentHeight, LayoutUtility.GetPreferredHeight(GetComponent<RectTransform>()));
            
            var size = rectTransform.sizeDelta;
            size[axis] = axis == 0 ? parentWidth : parentHeight;
            rectTransform.sizeDelta = size;
        }

        /// <summary>
        /// Calculate and apply the horizontal component of the size to the RectTransform
        /// </summary>
        public void SetLayoutHorizontal()
        {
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

        protected void SetDirty()
        {
            if (!IsActive())
                return;

            LayoutRebuilder.MarkLayoutForRebuild(rectTransform);
        }

        #if UNITY_EDITOR
        protected override void OnValidate()
        {
            SetDirty();
        }

        #endif
    }
}
