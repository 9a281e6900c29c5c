/*
 * Tracks the running tutorial and announces start requests through onTutorialStarted.
 * OnTutorialEnded clears the tutorial and ignores its argument.
 */
using UnityEngine;
using UnityEngine.Events;

namespace BrilaNex.Core.Tutorials
{
    public class TutorialSystem : MonoBehaviour
    {
        private Tutorial _activeTutorial;

        public UnityTutorialEvent onTutorialStarted;

        public void StartTutorial(Tutorial tutorial)
        {
            _activeTutorial = tutorial;
            onTutorialStarted?.Invoke(_activeTutorial);
        }

        public void OnTutorialEnded(Tutorial tutorial)
        {
            _activeTutorial = null;
        }
    }
}
