/*
 * String event channel asset, created from the BrilaNex events asset menu.
 */
using UnityEngine;

namespace BrilaNex.Core.ScriptableEvents
{
    [CreateAssetMenu(menuName = "BrilaNex/Events/StringEvent", fileName = "StringEvent")]
    public class StringEvent : BaseGameEvent<string>
    {
    }
}
