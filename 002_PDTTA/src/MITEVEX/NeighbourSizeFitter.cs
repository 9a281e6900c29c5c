using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace MITEVEX
{
	/// <summary>
	/// Resizes a RectTransform to fit the size of its siblings, based on given criteria.
	/// </summary>
	[ExecuteInEditMode]
	[AddComponentMenu("Layout/Neighbour Size Fitter", 142)]
	[RequireComponent(typeof(RectTransform))]
	public class NeighbourSizeFitter : UIBehaviour, ILayoutSelfController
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

		// Custom
		public enum FitMode { Unconstrained, MinSize, PreferredSize }

		protected NeighbourSizeFitter() { }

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


			// The driven properties are registered again on each pass because SetLayoutHorizontal
			// clears the tracker first.
			m_Tracker.Add(this, rectTransform,
				(axis == 0 ? DrivenTransformProperties.SizeDeltaX : DrivenTransformProperties.SizeDeltaY));

			// Collapses the anchors on the fitted axis to one value so sizeDelta gives the absolute size
			// rather than an offset from stretched anchors.
			if (axis == 0)
				rectTransform.anchorMax = new Vector2(rectTransform.anchorMin.x, rectTransform.anchorMax.y);
			else
				rectTransform.anchorMax = new Vector2(rectTransform.anchorMax.x, rectTransform.anchorMin.y);



			// Needs a parent; only the axis being fitted is measured across siblings.
			Transform parentTransform = transform.parent.transform;
			int siblings = parentTransform.childCount;
			float largestSize = 0;
			float bestSize = 0;
			for (int i = 0; i < siblings; i++)
			{
				GameObject siblingObject = parentTransform.GetChild(i).gameObject;
				if (siblingObject == gameObject)
				{
					continue;
				}

				if (axis == 0)
				{
					largestSize = Mathf.Max(largestSize, LayoutUtility.GetPreferredWidth(siblingObject.GetComponent<RectTransform>()));
				}
				else
				{
					bestSize = Mathf.Max(bestSize, LayoutUtility.GetPreferredHeight(siblingObject.GetComponent<RectTransform>()));
				}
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
			// Cleared only on the horizontal pass, which runs before the vertical pass in a layout
			// rebuild, so both axes register fresh each rebuild.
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
		/// Mark the LayoutFitter as dirty.
		/// </summary>
		protected void SetDirty()
		{
			if (!IsActive())
				return;

			LayoutRebuilder.MarkLayoutForRebuild(rectTransform);
		}
	}
}
