/*
 * Sizes its own RectTransform to the largest preferred width or height among its direct children
 * and also reports those values as its own preferred sizes. In a layout rebuild,
 * CalculateLayoutInput* runs first and stores the child maxima. SetLayout* then collapses the
 * anchors on the fitted axis and writes sizeDelta. SetLayoutHorizontal clears the tracker, so it
 * must run before SetLayoutVertical in each pass, or vertical's driven properties would be
 * dropped.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace BrilaNex.Core.UI
{
    [AddComponentMenu("Layout/Child Size Fitter", 142)]
    [ExecuteInEditMode]
    [RequireComponent(typeof(RectTransform))]
    public class ChildSizeFitter: UIBehaviour, ILayoutSelfController, ILayoutElement
    {
   /// <summary>
   /// Each flag enables fitting on one axis; with both off, SetLayout* leaves the transform
   /// untouched.
   /// </summary>
   [SerializeField] protected bool m_HorizontalFit = false;
   [SerializeField] protected bool m_VerticalFit = false;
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

   /// <summary>
   /// Records which RectTransform properties this component drives so the editor shows them as
   /// driven; it is cleared on disable and at the start of each horizontal pass.
   /// </summary>
   private DrivenRectTransformTracker m_Tracker;
   [SerializeField] private float _preferredWidth;
   [SerializeField] private float _preferredHeight;

   public bool horizontalFit { get { return m_HorizontalFit; } set { m_HorizontalFit = value; SetDirty(); } }
   public bool verticalFit { get { return m_VerticalFit; } set { m_VerticalFit = value; SetDirty(); } }

   protected override void OnEnable()
   {
      SetDirty();
   }

   protected override void OnDisable()
   {
      m_Tracker.Clear();
   }
   
   /// <summary>
   /// Setting anchorMax equal to anchorMin on the axis makes sizeDelta the real size: with anchors
   /// 0..1 collapsed to 0 and sizeDelta set to 120, the element is 120 units wide.
   /// </summary>
   private void HandleSelfFittingAlongAxis(int axis)
   {
      if (!(axis == 0 ? m_HorizontalFit : m_VerticalFit))
         return;
      
      m_Tracker.Add(this, rectTransform,
         (axis == 0 ? DrivenTransformProperties.AnchoredPositionX : DrivenTransformProperties.AnchoredPositionY) | (axis == 0 ? DrivenTransformProperties.SizeDeltaX : DrivenTransformProperties.SizeDeltaY));
      
      Vector2 anchorMax = rectTransform.anchorMax;
      anchorMax[axis] = rectTransform.anchorMin[axis];
      rectTransform.anchorMax = anchorMax;
      
      float newSize = CalculateHeightOrWidth(axis);
      Vector2 sizeDelta = rectTransform.sizeDelta;
      sizeDelta[axis] = newSize;
      rectTransform.sizeDelta = sizeDelta;
   }

   /// <summary>
   /// Each call writes both preferred fields, so a horizontal call sets preferredHeight to 0 until
   /// the vertical call recomputes it.
   /// </summary>
   private float CalculateHeightOrWidth(int axis)
   {
      float preferredWidth = 0;
      float preferredHeight = 0;
      foreach (Transform child in transform)
      {
         if (axis == 0)
         {
            preferredWidth = Mathf.Max(preferredWidth,LayoutUtility.GetPreferredWidth(child.GetComponent<RectTransform>()));
         }
         else
         {
            preferredHeight = Mathf.Max(preferredHeight,LayoutUtility.GetPreferredHeight(child.GetComponent<RectTransform>()));
         }
      }         
      
      this.preferredWidth = preferredWidth;
      this.preferredHeight = preferredHeight;

      // The object's own preferred width goes through LayoutUtility, which also reads this
      // component's just-stored value, so another layout element here can only raise the result:
      // children at 80 and 120 plus an element at 150 give 150.
      preferredWidth = Mathf.Max(preferredWidth, LayoutUtility.GetPreferredWidth(GetComponent<RectTransform>()));
      preferredHeight = Mathf.Max(preferredHeight, LayoutUtility.GetPreferredHeight(GetComponent<RectTransform>()));

      return axis == 0 ? preferredWidth : preferredHeight;
   }

   // Size functions
   public void SetLayoutHorizontal()
   {
      // Cleared once per pass here; vertical adds its driven properties afterwards.
      m_Tracker.Clear();
      HandleSelfFittingAlongAxis(0);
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
   
   //After Calculate,run SetLayout functions
   public void CalculateLayoutInputHorizontal()
   {
      CalculateHeightOrWidth(0);
   }
   public void CalculateLayoutInputVertical()
   {
      CalculateHeightOrWidth(1);
   }

   /// <summary>
   /// These get-only auto-properties are never assigned, so min, flexible and priority all report
   /// 0.
   /// </summary>
   public float minWidth { get; }
   public float preferredWidth { get { return _preferredWidth; } set { _preferredWidth = value; } }
   public float flexibleWidth { get; }
   public float minHeight { get; }
   public float preferredHeight { get { return _preferredHeight; } set { _preferredHeight = value; } }
   public float flexibleHeight { get; }
   public int layoutPriority { get; }
    }
}
