/*
 * Non-generic BaseGameEvent carrying a Tutorial payload, creatable from the asset menu.
 */
using BrilaNex.Core.ScriptableEvents;
using UnityEngine;

namespace BrilaNex.Core.Tutorials
{

    [CreateAssetMenu(menuName = "BrilaNex/Events/TutorialEvent", fileName = "")]
    public class TutorialEvent : BaseGameEvent<Tutorial>
    {
    }
}
