// Stand-in for Unity's UnityEngine.Events: UnityEvent with persistent listeners (the scene's
// wiring, added through UnityEditor.Events.UnityEventTools as an editor script would) and runtime
// listeners (AddListener); Invoke calls the persistent ones first.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

    [Serializable]
    public abstract class UnityEventBase
    {
        internal readonly List<Delegate> _persistent = new List<Delegate>();
        [NonSerialized] internal readonly List<Delegate> _runtime = new List<Delegate>();

        public int GetPersistentEventCount() => _persistent.Count;

        void RemovePersistentListener(int index) => _persistent.RemoveAt(index);

        public void RemoveAllListeners() => _runtime.Clear();

        internal IEnumerable<Delegate> Calls() => _persistent.Concat(_runtime).ToArray();
    }

    [Serializable]
    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call) => _runtime.Add(call);

        /// <summary>
        /// Only the first matching listener is removed here, while Unity removes every runtime
        /// listener with the same target and method.
        /// </summary>
        public void RemoveListener(UnityAction call) => _runtime.Remove(call);

        public void Invoke()
        {
            foreach (UnityAction call in Calls())
            {
                call();
            }
        }
    }

    [Serializable]
    public class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call) => _runtime.Add(call);

        public void RemoveListener(UnityAction<T0> call) => _runtime.Remove(call);

        public void Invoke(T0 arg0)
        {
            foreach (UnityAction<T0> call in Calls())
            {
                call(arg0);
            }
        }
    }
}
