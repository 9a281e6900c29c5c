/*
 * Int event channel asset, created from the BrilaNex events asset menu.
 */
using UnityEngine;

namespace BrilaNex.Core.ScriptableEvents
{
    [CreateAssetMenu(menuName = "BrilaNex/Events/IntEvent", fileName = "IntEvent")]
    public class IntEvent : BaseGameEvent<int>
    {
    }
}
