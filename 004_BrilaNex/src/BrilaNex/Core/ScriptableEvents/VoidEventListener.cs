/*
 * Component that forwards raised VoidEvent notifications to a UnityVoidEvent response.
 */
using UnityEngine;
using UnityEngine.Events;

namespace BrilaNex.Core.ScriptableEvents
{
    public class VoidEventListener : BaseGameEventListener<Void, VoidEvent, UnityVoidEvent>
    {
    }
}
