// Stand-in for Unity's editor API UnityEditor.Events.UnityEventTools: what an editor script uses to
// wire a scene's UnityEvents; the start uses it to wire its scenes as the scene files would.
using UnityEngine.Events;

namespace UnityEditor.Events
{
    public static class UnityEventTools
    {
        public static void AddPersistentListener(UnityEvent unityEvent, UnityAction call) =>
            unityEvent._persistent.Add(call);

        public static void AddPersistentListener<T0>(UnityEvent<T0> unityEvent, UnityAction<T0> call) =>
            unityEvent._persistent.Add(call);
    }
}
