// Stand-in for ByteSheep's QuickEvent: an inspector event without arguments. It works as a
// UnityEvent, so the scene's listeners are wired the same way.
using System;
using UnityEngine.Events;

namespace ByteSheep.Events
{
    [Serializable]
    public class QuickEvent : UnityEvent { }
}
