/*
 * Component that forwards raised StringEvent values to a UnityStringEvent response.
 */
using UnityEngine;
using UnityEngine.Events;

namespace BrilaNex.Core.ScriptableEvents
{
    public class StringEventListener : BaseGameEventListener<string, StringEvent, UnityStringEvent>
    {
    }
}
