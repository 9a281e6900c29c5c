/*
 * Component that forwards raised IntEvent values to a UnityIntEvent response.
 */
using UnityEngine;
using UnityEngine.Events;

namespace BrilaNex.Core.ScriptableEvents
{
    public class IntEventListener : BaseGameEventListener<int, IntEvent, UnityIntEvent>
    {
        
    }
}
