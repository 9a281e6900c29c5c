/*
 * Maps gameplay notifications to tutorials. Each handler builds a TutorialCondition from a fixed
 * event name and the level index and looks it up in an inspector-edited dictionary. On a hit, it
 * asks the TutorialSystem on the same GameObject to start that tutorial. The Odin serialized base
 * class is what makes the dictionary serializable.
 */
using System.Collections.Generic;
using Sirenix.OdinInspector;
using BrilaNex.Core.Tutorials;

namespace BrilaNex.Core.Tutorials
{
    public class TutorialScripting : SerializedMonoBehaviour
    {
        public Dictionary<TutorialCondition, Tutorial> tutorials;

        public void OnLevelGameplayStartReceived(int levelIndex)
        {
            TutorialCondition condition = new TutorialCondition() {
                GameEventType = "OnLevelGameplayStart",
                LevelIndex = levelIndex,
            };

            // The match is by value through TutorialCondition's Equals and GetHashCode, and with
            // no entry nothing happens.
            if (tutorials.TryGetValue(condition, out var tutorial))
            {
                GetComponent<TutorialSystem>().StartTutorial(tutorial);
            }
        }

        public void OnPuzzleSolvedReceived(int levelIndex)
    
        {
            TutorialCondition condition = new TutorialCondition() {
                GameEventType = "OnPuzzleSolved",
                LevelIndex = levelIndex,
            };

            if (tutorials.TryGetValue(condition, out var tutorial))
            {
                GetComponent<TutorialSystem>().StartTutorial(tutorial);
            }
        }
    }
}
