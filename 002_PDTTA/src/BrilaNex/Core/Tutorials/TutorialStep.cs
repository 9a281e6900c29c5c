/*
 * Asset for one tutorial step, holding a localization term for its message and the name of the
 * object to highlight.
 */
using UnityEngine;

namespace BrilaNex.Core.Tutorials
{
    [CreateAssetMenu(fileName = "TutorialStep", menuName = "BrilaNex/TutorialStep")]
    public class TutorialStep : ScriptableObject
    {
        public string msgLocalizeTerm;
        [Tooltip("Name of gameobject that has to be 'highlighted' during this tutorial step")]
        public string tutorialObjectName;
    }
}
