/*
 * Non-generic listener component that binds TutorialEvent to a UnityTutorialEvent response.
 */
using BrilaNex.Core.ScriptableEvents;

namespace BrilaNex.Core.Tutorials
{
    public class TutorialEventListener : BaseGameEventListener<Tutorial, TutorialEvent, UnityTutorialEvent>
    {
    }
}
