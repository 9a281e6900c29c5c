/*
 * Holds a tutorial asset and an inspector event for it, and has no logic of its own.
 */
using BrilaNex.Core.Tutorials;
using UnityEngine;

namespace BrilaNex.Core.Tutorials
{
    public class TutorialRequester : MonoBehaviour
    {
        public Tutorial tutorialToRequest;

        public UnityTutorialEvent StartTutorialEvent;
    }
}
