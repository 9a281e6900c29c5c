/*
 * Timeline marker carrying a UnityEvent. As an INotification it is delivered to notification
 * receivers, with an empty PropertyName as its id.
 */
using System.ComponentModel;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace BrilaNex.Core.Timeline.Markers
{
    [System.Serializable]
    [DisplayName("UnityEvent Marker")]
    public class UnityEventMarker : Marker, INotification
    {
        public UnityEvent throwEvent;

        public PropertyName id => new PropertyName();
    }
}
