using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace BrilaNex.Core
{
    /// <summary>
    /// A button in the world rather than on a canvas: a click on its object (its collider, through
    /// the event system) runs the listeners while the button is Enabled and the component is
    /// active and enabled.
    /// </summary>
    public class Button3D : MonoBehaviour, IPointerClickHandler
    {
        [SerializeField] private UnityEvent _onClick = new UnityEvent();

        [SerializeField] private bool _enabled = true;

        /// <summary>
        /// Whether a click does anything; a button switches this off after use so it can't be
        /// pressed twice.
        /// </summary>
        public bool Enabled
        {
            get => _enabled;
            set => _enabled = value;
        }

        public void AddListener(UnityAction call)
        {
            _onClick.AddListener(call);
        }

        public void RemoveAllListeners()
        {
            _onClick.RemoveAllListeners();
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            if (_enabled && isActiveAndEnabled)
            {
                _onClick.Invoke();
            }
        }
    }
}
