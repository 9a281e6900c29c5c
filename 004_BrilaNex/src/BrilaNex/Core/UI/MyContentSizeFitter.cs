/*
 * Works like ContentSizeFitter: for each axis it leaves the size free (Unconstrained), sets it to
 * the min size, or sets it to the preferred size, optionally capped by MaxWidth or MaxHeight. The
 * layout system calls SetLayoutHorizontal, which clears the tracker, and then SetLayoutVertical. A
 * rebuild is requested on enable, on disable and whenever the rect's dimensions change.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Serialization;
using UnityEngine.UI;



namespace BrilaNex.Core.UI
{
    public class MyContentSizeFitter : UIBehaviour, ILayoutSelfController
    {
        /// <summary>
        /// The caps apply only in PreferredSize mode; MinSize is never capped.
        /// </summary>
        public bool UseMaxWidth = false;
        public float MaxWidth = 400f;
        public bool UseMaxHeight = false;
        public float MaxHeight = 400f;
   [SerializeField] protected ContentSizeFitter.FitMode m_HorizontalFit = ContentSizeFitter.FitMode.Unconstrained;
   [SerializeField] protected ContentSizeFitter.FitMode m_VerticalFit = ContentSizeFitter.FitMode.Unconstrained;
   private DrivenRectTransformTracker m_Tracker;
   [System.NonSerialized] private RectTransform m_Rect;
   private RectTransform rectTransform
   {
      get
      {
         if (m_Rect == null)
            m_Rect = GetComponent<RectTransform>();
         return m_Rect;
      }
   }


   protected override void OnEnable()
   {
      base.OnEnable();
      SetDirty();
   }

   protected override void OnDisable()
   {
      m_Tracker.Clear();
      // Requests a rebuild so surrounding layout is recalculated without this component driving
      // the size.
      LayoutRebuilder.MarkLayoutForRebuild(rectTransform);
      base.OnDisable();
   }

   /// <summary>
   /// Any size change queues a rebuild, so preferred sizes are fitted again.
   /// </summary>
   protected override void OnRectTransformDimensionsChange()
   {
      SetDirty();
   }

   public void SetLayoutHorizontal()
   {
      m_Tracker.Clear();
      HandleSelfFittingAlongAxis(0);
   }

   private void HandleSelfFittingAlongAxis(int axis)
   {
      ContentSizeFitter.FitMode fitting = (axis == 0 ? m_HorizontalFit : m_VerticalFit);
      // Unconstrained still registers the transform but with no driven properties, leaving the
      // size editable.
      if (fitting == ContentSizeFitter.FitMode.Unconstrained)
      {
         // Keep a reference to the tracked transform, but don't control its properties:
         m_Tracker.Add(this, rectTransform, DrivenTransformProperties.None);
         return;
      }

      // Only this axis's sizeDelta is driven; SetSizeWithCurrentAnchors turns the target size into
      // sizeDelta for the current anchors. A preferred width of 520 with MaxWidth 400 gives 400,
      // and 300 stays 300.
      m_Tracker.Add(this, rectTransform,
         (axis == 0 ? DrivenTransformProperties.SizeDeltaX : DrivenTransformProperties.SizeDeltaY));

      // Set size to min or preferred size
      if (fitting == ContentSizeFitter.FitMode.MinSize)
         rectTransform.SetSizeWithCurrentAnchors((RectTransform.Axis) axis,
            LayoutUtility.GetMinSize(rectTransform, axis));
      else
      {
         //Normal behaviour
         if (axis == 0)
            rectTransform.SetSizeWithCurrentAnchors((RectTransform.Axis) axis,
                UseMaxWidth ? Mathf.Min(LayoutUtility.GetPreferredSize(rectTransform, axis), MaxWidth) : LayoutUtility.GetPreferredSize(rectTransform, axis));
         
            else if (axis == 1)
            rectTransform.SetSizeWithCurrentAnchors((RectTransform.Axis) axis,
                UseMaxHeight ? Mathf.Min(LayoutUtility.GetPreferredSize(rectTransform, axis), MaxHeight) : LayoutUtility.GetPreferredSize(rectTransform, axis));
      }
   }

   public void SetLayoutVertical()
   {
      HandleSelfFittingAlongAxis(1);
   }

   /// <summary>
   /// Inactive objects don't queue a rebuild.
   /// </summary>
   protected void SetDirty()
   {
      if (!IsActive())
         return;

      LayoutRebuilder.MarkLayoutForRebuild(rectTransform);
   }
    }
}
