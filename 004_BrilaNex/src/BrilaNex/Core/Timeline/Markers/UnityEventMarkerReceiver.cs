/*
 * Receives Timeline notifications and invokes the event of any UnityEventMarker. Every other
 * notification type is ignored.
 */
using UnityEngine;
using UnityEngine.Playables;

namespace BrilaNex.Core.Timeline.Markers
{
    public class UnityEventMarkerReceiver : MonoBehaviour, INotificationReceiver
    {
        public void OnNotify(Playable origin, INotification notification, object context)
        {
            var marker = notification as UnityEventMarker;
            if (marker != null)
                marker.throwEvent?.Invoke();
        }
    }
}
