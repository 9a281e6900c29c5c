/*
 * Asset-menu int event that, as a plain BaseGameEvent<int>, raises to all registered listeners.
 */
using UnityEngine;

namespace BrilaNex.Core.ScriptableEvents
{
    [CreateAssetMenu(menuName = "BrilaNex/Events/ConditionalIntEvent", fileName = "ConditionalIntEvent")]
    public class ConditionalIntEvent : BaseGameEvent<int>
    {
    }
}
