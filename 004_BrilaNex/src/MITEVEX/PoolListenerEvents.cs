using UnityEngine;
using UnityEngine.Events;

namespace MITEVEX
{
    /// <summary>
    /// Put on a pooled prefab (or one of its children) to react when a PrefabPool hands the object
    /// out or takes it back.
    /// </summary>
    public class PoolListenerEvents : MonoBehaviour
    {
        public UnityEvent onSpawn = new UnityEvent();
        public UnityEvent onDespawn = new UnityEvent();

        public void OnSpawn()
        {
            onSpawn.Invoke();
        }

        public void OnDespawn()
        {
            onDespawn.Invoke();
        }
    }
}
