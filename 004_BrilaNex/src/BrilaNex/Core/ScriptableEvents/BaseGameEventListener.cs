/*
 * Connects an event asset E to a UnityEvent response UER. It registers with the event while the
 * component is enabled, unregisters when disabled, and forwards each raised item to the response.
 * The constraints tie the event and response to the same item type T.
 */
using UnityEngine;
using UnityEngine.Events;

namespace BrilaNex.Core.ScriptableEvents
{
    /// <summary>
    /// Inherit from this base class to create a new UnityEvent response for an GameEvent.
    /// </summary>
    public class BaseGameEventListener<T, E, UER> : MonoBehaviour, IGameEventListener<T>
        where E : BaseGameEvent<T>
        where UER : UnityEvent<T>
    {
        [Tooltip("Event to register with.")] [SerializeField]
        private E gameEvent;

        public E GameEvent => gameEvent;

        [Tooltip("Response to invoke when Event is raised.")]
        public UER unityEventResponse;

        /// <summary>
        /// With no event assigned, the component stays inert.
        /// </summary>
        private void OnEnable()
        {
            if (gameEvent == null)
                return;
            gameEvent.RegisterListener(this);
        }

        private void OnDisable()
        {
            if (gameEvent == null)
                return;
            gameEvent.UnregisterListener(this);
        }

        /// <summary>
        /// Virtual so subclasses can filter an item before it reaches the response.
        /// </summary>
        public virtual void OnEventRaised(T item)
        {
            unityEventResponse?.Invoke(item);
        }
    }
}
