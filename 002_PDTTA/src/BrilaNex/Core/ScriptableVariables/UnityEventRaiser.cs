/*
 * Invokes an inspector-assigned UnityEvent every time the component is enabled, including its
 * first activation.
 */
using UnityEngine;
using UnityEngine.Events;
namespace BrilaNex.Core.ScriptableVariables
{
    public class UnityEventRaiser : MonoBehaviour
    {
        public UnityEvent OnEnableEvent;
        public void OnEnable()
        {
            this.OnEnableEvent.Invoke();
        }
    }
}
