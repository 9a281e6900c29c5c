/*
 * Int listener on an IntEvent that invokes its response only for values equal to its condition.
 */
using UnityEngine;
using UnityEngine.Events;

namespace BrilaNex.Core.ScriptableEvents
{
    public class ConditionIntEventListener : ConditionalGameEventListener<int, IntEvent, UnityIntEvent>
    {
        
    }
}
