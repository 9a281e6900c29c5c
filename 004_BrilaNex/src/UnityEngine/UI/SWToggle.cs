/*
 * Implements an on/off switch that flips on a left click or a submit event while interactable. On
 * each change it swaps which of two optional GameObjects is active and raises events. OnValueTrue
 * or OnValueFalse fires first, then onValueChanged. Setting the value it already holds does
 * nothing and raises no events.
 */
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.Serialization;

namespace UnityEngine.UI
{
	public class SWToggle : MonoBehaviour, IPointerClickHandler, ISubmitHandler
	{
		[SerializeField] private bool m_IsInteractable=true;
		[SerializeField] private bool m_IsOn;



		public SWToggleEvent onValueChanged;
		public SWToggleEvent OnValueTrue;
		public SWToggleEvent OnValueFalse;
		
		[TooltipAttribute("Unity's Toggle only allows a graphic to show/hide. This adds the posibility to show/hide a gameobject. Not animated!")]  [FormerlySerializedAs("GameObjectToToggle")]
		public GameObject ToggleOnGameObject;
		public GameObject ToggleOffGameObject;
		
		/// <summary>
		/// Is the toggle on.
		/// </summary>
		public bool IsOn
		{
			get { return m_IsOn; }
			set { Set(value); }
		}

		[Serializable]
		public class SWToggleEvent : UnityEvent<bool>
		{ }

		protected void OnEnable()
		{
		}

		protected void OnDisable()
		{
		}

		private void ValueChangedInternal(bool value, bool sendCallback)
		{
			if (value)
			{
				if(ToggleOnGameObject!=null) ToggleOnGameObject.SetActive(true);
				if(ToggleOffGameObject!=null) ToggleOffGameObject.SetActive(false);
				// Only the event that matches the new value fires, so a listener on OnValueTrue
				// never sees false.
				if(sendCallback) OnValueTrue.Invoke(true);
			}
			else
			{
				if(ToggleOnGameObject!=null) ToggleOnGameObject.SetActive(false);
				if(ToggleOffGameObject!=null) ToggleOffGameObject.SetActive(true);
				if(sendCallback) OnValueFalse.Invoke(false);
			}
		}
		
		/// <summary>
		/// Updates the state and the two GameObjects but raises none of the three events.
		/// </summary>
		public void SetIsOnWithoutNotifySW( bool value )
		{
			Set(value, false);
		}

		private void Set(bool value, bool sendCallback = true)
		{
			// This early return means assigning the current value leaves the GameObjects untouched
			// and raises no events.
			if (m_IsOn == value)
				return;

			m_IsOn = value;

			ValueChangedInternal(value, sendCallback);
			if(sendCallback) onValueChanged.Invoke(m_IsOn);
		}
		private void InternalToggle()
		{
			// The interactable flag is checked only on the click and submit path. Toggle() and the
			// IsOn setter ignore it.
			if (!m_IsInteractable)
				return;

			IsOn = !IsOn;
		}
		public virtual void OnPointerClick(PointerEventData eventData)
		{
			// Right and middle clicks are ignored.
			if (eventData.button != PointerEventData.InputButton.Left)
				return;

			InternalToggle();
		}

		public virtual void OnSubmit(BaseEventData eventData)
		{
			InternalToggle();
		}

		public void Toggle()
		{
			IsOn = !IsOn;
		}
	}
}
